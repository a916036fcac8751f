/*
 * Describes the ListIndustry table to the Neo framework: its nine columns, the IndustryUid primary
 * key, its single relation PersonEmployerIndustry, and per-column metadata such as required flags,
 * sizes and database type names. The static arrays back the array-returning properties, and the
 * same column names recur in the switch statements of ListIndustryBase. WriteBasicSchema and
 * WriteRelations build the DataTable columns and the DataRelation. GetRelationInfos supplies the
 * RelationInfo that the ListIndustryBase constructor looks up by name.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListIndustryMap : global::Neo.Framework.EntityMap
	{
		#region Private Static Fields
		/// <summary>
		/// PrimaryKeyColumns returns this array by reference, as the other properties do with their
		/// static arrays, so changing an element changes it for every ListIndustryMap.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"IndustryUid"
		};

		/// <summary>
		/// Columns and attributes hold the same nine names in the same order; HasColumn scans this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"IndustryUid",
			"ExternalID",
			"Inactive",
			"Name",
			"IndustryCode",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};

		private static readonly string[] attributes = new string[]
		{
			"IndustryUid",
			"ExternalID",
			"Inactive",
			"Name",
			"IndustryCode",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};

		private static readonly string[] relations = new string[]
		{
			"PersonEmployerIndustry"
		};

		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		/// <summary>
		/// A null list yields an empty EntityObjectList, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListIndustry> entityList = new EntityObjectList<ListIndustry>();
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}

		#region Properties
		public override Type ObjectType {get{return typeof(ListIndustry);}}

		public override Type ObjectTypeList {get{return typeof(EntityObjectList<ListIndustry>);}}

		public override string TableName {get{return "ListIndustry";}}

		public override string[] PrimaryKeyColumns {get{return pkcolumns;}}

		public override string[] Columns {get{return columns;}}

		public override string[] Attributes {get{return attributes;}}

		public override string[] Relations {get{return relations;}}


		public override string[] LargeProperties { get{return largeProperties;} }

		public override IDictionary<object, Type> ClassMaps { get{return classMaps;} }
		#endregion



		public override global::System.Boolean IsView{get{return false;}}

		public override global::System.Boolean IsUDFView{get{return false;}}

		public override global::System.Boolean CustomUpdateCommand{get{return false;}}

		public override global::System.Boolean CustomInsertCommand{get{return false;}}

		public override global::System.Boolean CustomDeleteCommand{get{return false;}}

		public override global::System.String DatabaseSuffix{get{return "";}}

		public override global::System.String ClassMapColumn{get {return null;}}

		public override global::System.String[] UniqueIndexes { get{return uniqueindexes;} }

		/// <summary>
		/// Returns null for every name, consistent with UniqueIndexes being empty.
		/// </summary>
		public override global::System.String[] GetUniqueIndexColumns(global::System.String uniqueIndex)
		{

			return null;
		}

		public override StringDictionary ExtendedProperties { get{ return extendedProperties; } }

		/// <summary>
		/// Joins ListIndustry.IndustryUid to PersonEmployer.IndustryUid with no update or delete
		/// rule. The dictionary key must match the name that ListIndustryBase passes to
		/// GetRelationInfo.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new global::System.Collections.Hashtable(1);
			dict.Add("PersonEmployerIndustry", new RelationInfo(this.Factory, typeof(ListIndustry), typeof(PersonEmployer), "IndustryUid", "IndustryUid", global::System.Data.Rule.None, global::System.Data.Rule.None));


			return dict;
		}


		/// <summary>
		/// New keys come from NewGuidPkInitializer. The ListIndustryBase constructor also fills
		/// IndustryUid with Guid.NewGuid when it is DBNull.
		/// </summary>
		public override global::Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new global::Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Only the four optional columns set AllowDBNull explicitly; the rest keep DataColumn's
		/// default. Assigning PrimaryKey at the end makes IndustryUid unique and non-null in the
		/// DataTable.
		/// </summary>
		protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("IndustryUid", typeof(global::System.Guid));
			column.Unique=true;

			column = table.Columns.Add("ExternalID", typeof(global::System.String));
			column.AllowDBNull=true;

			column = table.Columns.Add("Inactive", typeof(global::System.Boolean));

			column = table.Columns.Add("Name", typeof(global::System.String));

			column = table.Columns.Add("IndustryCode", typeof(global::System.String));
			column.AllowDBNull=true;

			column = table.Columns.Add("Notes", typeof(global::System.String));
			column.AllowDBNull=true;

			column = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid));
			column.AllowDBNull=true;

			column = table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));

			// The column is Int16 here and in ListIndustryBase, while GetPropertyTypeName reports
			// TINYINT and GetPropertyPrecision reports 3.
			column = table.Columns.Add("UserDefined", typeof(global::System.Int16));



			table.PrimaryKey = new DataColumn[] {table.Columns["IndustryUid"]};


		}

		/// <summary>
		/// Adds the relation only once, under a name built from parent table, child table and
		/// column. If PersonEmployer is not yet in the DataSet, nothing is added here. The true
		/// argument creates constraints, and Rule.None on the child key constraint means updates
		/// and deletes of a ListIndustry row are not cascaded to PersonEmployer rows.
		/// </summary>
		protected override void WriteRelations(global::System.Data.DataTable table)
		{


			if ((table.DataSet.Relations["ListIndustry*PersonEmployer.IndustryUid"] == null) && table.DataSet.Tables.Contains("PersonEmployer"))
			{
				DataRelation dr;
				dr = table.DataSet.Relations.Add("ListIndustry*PersonEmployer.IndustryUid", table.DataSet.Tables["ListIndustry"].Columns["IndustryUid"], table.DataSet.Tables["PersonEmployer"].Columns["IndustryUid"], true);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}

		}

		/// <summary>
		/// A linear scan using exact, case-sensitive comparison against the nine column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
			{
				if (name == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Five required columns. ExternalID, IndustryCode, Notes and LastModifiedByUid are
		/// optional, the same four that WriteBasicSchema marks AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "IndustryUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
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
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override global::System.Boolean IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Sizes are given only for the two VARCHAR columns, 25 and 10; every other name, unknown
		/// ones included, gets -1.
		/// </summary>
		public override global::System.Int32 GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "IndustryCode":
					return 10;
				default:
					return -1;
			}
		}

		public override global::System.Int32 GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override global::System.Int32 GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None; the UTC conversion for LastModifiedDate is done in the
		/// ListIndustryBase accessors.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the
		/// base class for them.
		/// </summary>
		public override global::System.String GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "IndustryUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "TEXT";
				case "IndustryCode":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				default:
					throw new global::System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "IndustryUid":
					return typeof(global::System.Guid);
				case "ExternalID":
					return typeof(global::System.String);
				case "Inactive":
					return typeof(global::System.Boolean);
				case "Name":
					return typeof(global::System.String);
				case "IndustryCode":
					return typeof(global::System.String);
				case "Notes":
					return typeof(global::System.String);
				case "LastModifiedByUid":
					return typeof(global::System.Guid);
				case "LastModifiedDate":
					return typeof(global::System.DateTime);
				case "UserDefined":
					return typeof(global::System.Int16);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new global::System.ApplicationException("Unable to find property " + propName);
		}
	}
}
