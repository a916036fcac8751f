/*
 * Describes the CppPE table to the entity-mapping framework: its column names, its single Guid
 * primary key, a unique index over CppUid and PETemplateUid, two foreign-key relations, and each
 * property's SQL type, CLR type, size, precision and whether it is required. The name arrays are
 * static and shared by every map instance. The per-property methods switch on those same eight
 * column names, so a column added to the arrays also needs a case in each switch. WriteBasicSchema
 * builds the DataTable columns and key, and WriteRelations then links that table to ListCpp and
 * ListPETemplate tables held in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class CppPEMap : EntityMap
	{
		/// <summary>
		/// A single Guid column; WriteBasicSchema sets the same column as the DataTable primary
		/// key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "CppPEUid" };
		/// <summary>
		/// Lists the same names in the same order as attributes; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "CppPEUid", "CppUid", "PETemplateUid", "PETemplateName", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		private static readonly string[] attributes = new string[] {"CppPEUid", "CppUid", "PETemplateUid", "PETemplateName", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		private static readonly string[] relations = new string[] { "Cpp", "PETemplate" };
		private static readonly string[] uniqueindexes = new string[] { "IX_CppPE" };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps returns this null, and ClassMapColumn also returns null, so the map declares
		/// no class-map column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Each entity is added to a typed list; a null input gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<CppPE> ret = new EntityObjectList<CppPE>();
			if (list != null)
			{
				ret.AddRange(list);
			}
			return ret;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof (CppPE);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof (EntityObjectList<CppPE>);
			}
		}

		public override string TableName
		{
			get
			{
				return "CppPE";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Only IX_CppPE is known, and it allows one row per CppUid and PETemplateUid pair. Any
		/// other name, including null, gives null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_CppPE")
				return new string[] {  "CppUid", "PETemplateUid" };

			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// The Hashtable is sized for exactly these two entries, and its keys match the relations
		/// array. The RelationInfo arguments are the same ones GetPropertyRelationInfo builds per
		/// column.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(2);
			dict.Add("Cpp", new RelationInfo(Factory, typeof (ListCpp), typeof (CppPE), "CppUid", "CppUid"));
			dict.Add("PETemplate", new RelationInfo(Factory, typeof (ListPETemplate), typeof (CppPE), "PETemplateUid", "PETemplateUid"));

			return dict;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			// Unique is set here, and the same column also becomes the primary key at the end of
			// this method.
			dc = table.Columns.Add("CppPEUid", typeof (Guid));
			dc.Unique = true;
			dc = table.Columns.Add("CppUid", typeof (Guid));
			dc = table.Columns.Add("PETemplateUid", typeof (Guid));
			dc = table.Columns.Add("PETemplateName", typeof (string));
			dc = table.Columns.Add("DisplayOrder", typeof (int));
			// This matches IsRequired, which leaves LastModifiedByUid out of its required set.
			dc = table.Columns.Add("LastModifiedByUid", typeof (Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof (DateTime));
			// UserDefined is held as short, while its database type is TINYINT with precision 3.
			dc = table.Columns.Add("UserDefined", typeof (short));
			table.PrimaryKey = new DataColumn[] { table.Columns["CppPEUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// The name check stops a second Add of the same relation when this runs again, because
			// DataRelationCollection rejects duplicate names. The link is made only if the parent
			// table is already in the set. The child table is looked up as "CppPE", so the passed
			// table must belong to a DataSet under that name.
			if (table.DataSet.Relations["ListCpp*CppPE.CppUid"] == null && table.DataSet.Tables.Contains("ListCpp"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListCpp*CppPE.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppPE"].Columns["CppUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListCpp row deletes its CppPE rows in the DataSet; parent key updates
				// are not passed on.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPETemplate*CppPE.PETemplateUid"] == null && table.DataSet.Tables.Contains("ListPETemplate"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListPETemplate*CppPE.PETemplateUid", table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"], table.DataSet.Tables["CppPE"].Columns["PETemplateUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// With no cascade, deleting a ListPETemplate row that still has CppPE children
				// fails while constraints are enforced.
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive match over the eight column names.
			foreach (string item in columns)
			{
				if (item == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Seven of the eight columns are required. LastModifiedByUid and any unknown name return
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CppPEUid":
					return true;
				case "CppUid":
					return true;
				case "PETemplateUid":
					return true;
				case "PETemplateName":
					return true;
				case "DisplayOrder":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Only PETemplateName has a size, 100, matching its VARCHAR type; -1 means no limit is
		/// declared.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "PETemplateName":
					return 100;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// 10 digits for the INTEGER DisplayOrder and 3 for the TINYINT UserDefined; other columns
		/// return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked UTC.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType defers to the base class and the
		/// size methods return -1.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CppPEUid":
					return "UNIQUEIDENTIFIER";
				case "CppUid":
					return "UNIQUEIDENTIFIER";
				case "PETemplateUid":
					return "UNIQUEIDENTIFIER";
				case "PETemplateName":
					return "VARCHAR";
				case "DisplayOrder":
					return "INTEGER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CppPEUid":
					return typeof(Guid);
				case "CppUid":
					return typeof(Guid);
				case "PETemplateUid":
					return typeof(Guid);
				case "PETemplateName":
					return typeof(string);
				case "DisplayOrder":
					return typeof(int);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "UserDefined":
					return typeof(Int16);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// A new RelationInfo is built on each call, and only the two foreign-key columns have one.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "CppUid":
					return new RelationInfo(Factory, typeof(ListCpp), typeof(CppPE), "CppUid", "CppUid");
				case "PETemplateUid":
					return new RelationInfo(Factory, typeof(ListPETemplate), typeof(CppPE), "PETemplateUid", "PETemplateUid");
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// This throws for every name, including valid columns, so no property has an XML root
			// name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
