/*
 * Describes the ListRelatedCause table to the Neo persistence layer. It covers the table's Guid
 * key, its nine columns with their .NET and SQL types, sizes and required flags, and one relation
 * to Superbill joined on RelatedCauseUid. The metadata lookups take a column name and answer
 * through switch statements. WriteBasicSchema builds the columns of an in-memory DataTable.
 * WriteRelations then links that table to a Superbill table in the same DataSet, so it needs the
 * table to already belong to a DataSet. GetRelationInfos and WriteRelations describe the same link
 * with the same columns and Rule.None rules. The arrays and dictionaries are static, so every
 * instance of the map shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListRelatedCauseMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed ListRelatedCause list; a null argument yields an
		/// empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListRelatedCause> result = new EntityObjectList<ListRelatedCause>();
			if (list != null)
			result.AddRange(list);
			return result;
		}

		public override Type ObjectType { get { return typeof(ListRelatedCause); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListRelatedCause>); } }

		public override string TableName 
		{
			get { return "ListRelatedCause";}
		}
		/// <summary>
		/// Single-column key; it matches the column that WriteBasicSchema sets as the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"RelatedCauseUid"};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		// names of columns in the table
		private static readonly string[] columns = new string[]{"RelatedCauseUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		public override string[] Columns
		{
			get { return columns; }
		}

		// names of columns and properties
		private static readonly string[] attributes = new string[]{"RelatedCauseUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		public override string[] Attributes
		{
			get { return attributes; }
		}
		/// <summary>
		/// The one relation name; GetRelationInfos uses the same name as its key.
		/// </summary>
		private static readonly string[] relations = new string[]{"SuperbillRelatedCause"};
		public override string[] Relations
		{
			get { return relations; }
		}
		/// <summary>
		/// Both arrays are empty, so UniqueIndexes and LargeProperties report none.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, and ClassMapColumn also returns null, so this map defines no subclass
		/// mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;


		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		public override bool IsView
		{
			get { return false; }
		}
		public override bool IsUDFView
		{
			get { return false; }
		}
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every index name, in line with the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}


		protected override IDictionary GetRelationInfos()
		{
			// Holds one entry under "SuperbillRelatedCause". The entry links
			// ListRelatedCause.RelatedCauseUid to Superbill.RelatedCauseUid, and neither updates
			// nor deletes cascade.
			IDictionary list = new Hashtable(1);
			list.Add("SuperbillRelatedCause", new RelationInfo(Factory, typeof(ListRelatedCause), typeof(Superbill), "RelatedCauseUid", "RelatedCauseUid", Rule.None, Rule.None));
			return list;
		}

		/////////////////////////////////////////////////////////////////////////////
		///
		/// When new objects are created, the properties are initialized
		///
		public override IPkInitializer GetPkInitializer()
		{
			// Each call returns a fresh NewGuidPkInitializer, which supplies key values for newly
			// created objects.
			return new NewGuidPkInitializer();
		}

		/////////////////////////////////////////////////////////////////////////////
		///
		/// The table generation code will use this method to cause the necessary
		/// atributes to be added to the DataTable that will be created
		///
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			// Setting the primary key at the end of this method also makes this column unique and
			// non-nullable in ADO.NET, so the explicit Unique flag repeats that.
			dc = table.Columns.Add("RelatedCauseUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("ExternalID", typeof(System.String));
			dc.AllowDBNull = (bool)(true);
			dc = table.Columns.Add("Inactive", typeof(System.Boolean));
			dc = table.Columns.Add("Name", typeof(System.String));
			dc = table.Columns.Add("ANSICode", typeof(System.String));
			dc.AllowDBNull = (bool)(true);
			dc = table.Columns.Add("Notes", typeof(System.String));
			dc.AllowDBNull = (bool)(true);
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = (bool)(true);
			// The stored value is whatever the entity writes, and nothing here converts time
			// zones. The Local behaviour reported by GetPropertyDateTimeBehavior tells callers how
			// to treat it.
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new DataColumn[]{table.Columns["RelatedCauseUid"]};

		}

		protected override void WriteRelations(DataTable table)
		{
			// Checking the relation name first makes repeated calls harmless, because
			// DataRelationCollection.Add throws on a duplicate name.
			if (!(table.DataSet.Relations.Contains("ListRelatedCause*Superbill.RelatedCauseUid")))
			{
				// Adds the relation only when a Superbill table is already in the DataSet. If this
				// runs before that table is added, this call creates no relation.
				if (table.DataSet.Tables.Contains("Superbill"))
				{
					DataRelation dr = table.DataSet.Relations.Add("ListRelatedCause*Superbill.RelatedCauseUid",
						table.DataSet.Tables["ListRelatedCause"].Columns["RelatedCauseUid"], 
						table.DataSet.Tables["Superbill"].Columns["RelatedCauseUid"]);
					// With Rule.None, changing or deleting a ListRelatedCause key does not cascade
					// to matching Superbill rows.
					dr.ChildKeyConstraint.UpdateRule = Rule.None;
					dr.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
		}

		/// <summary>
		/// Uses an exact, case-sensitive scan of the column names. For example, "Name" returns true
		/// but "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Exactly five columns are required: the key, Inactive, Name, LastModifiedDate and
		/// UserDefined. Every other name, including unknown ones, reports false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelatedCauseUid" : return true;
				case "Inactive" : return true;
				case "Name" : return true;
				case "LastModifiedDate" : return true;
				case "UserDefined" : return true;
				default : return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default : return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default : return false;
			}
		}

		/// <summary>
		/// Returns character limits for the three bounded text columns; for example, "Name" gives
		/// 50. Every other column, including Notes, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID" : return 25;
				case "Name" : return 50;
				case "ANSICode" : return 10;
				default : return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default : return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// A precision of 3 matches the TINYINT SQL type, whose largest value, 255, has
				// three digits.
				case "UserDefined" : return 3;
				default : return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.Local;
				default : return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelatedCauseUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Inactive" : return "BIT";
				case "Name" : return "VARCHAR";
				case "ANSICode" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "UserDefined" : return "TINYINT";
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		///
		///Ths will return the Type of the property
		///
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelatedCauseUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(System.String);
				case "Inactive" : return typeof(System.Boolean);
				case "Name" : return typeof(System.String);
				case "ANSICode" : return typeof(System.String);
				case "Notes" : return typeof(System.String);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "UserDefined" : return typeof(System.Int16);
				// Names outside these nine columns are resolved by the base EntityMap.
				default : return base.GetPropertyType(propName);
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		///
		///This will return the RelationInfo when the valid property is a relation
		///
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Returns null for every name, so no column is treated as a relation property.
			switch (propName)
			{
				default : return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// Throws ApplicationException for every name, because this switch has no cases.
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}
}
