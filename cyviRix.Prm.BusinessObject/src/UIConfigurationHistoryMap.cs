/*
 * Describes the UIConfigurationHistory table to the entity framework. Static arrays hold the key,
 * column, attribute and relation names behind the overridden properties. Per-name switches supply
 * nullability, SQL and CLR types, precision and date handling. WriteBasicSchema builds the
 * in-memory DataTable columns and key. WriteRelations links that table to its three parent tables
 * when those are present in the same DataSet. The same three parent links appear in
 * GetRelationInfos, keyed by relation name, and in GetPropertyRelationInfo, keyed by foreign-key
 * column.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;

	using Neo.Core;
	using Neo.Core.Util;

	using Neo.Framework;

	/// <summary>
	/// Summary description for UIConfigurationHistoryMap.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UIConfigurationHistoryMap : EntityMap
	{
		/// <summary>
		/// Returns a typed list of UIConfigurationHistory; a null input gives an empty list instead
		/// of failing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<UIConfigurationHistory> aList = new EntityObjectList<UIConfigurationHistory>();
			if(list != null)
			{
				aList.AddRange(list);
			}
		
			return aList;
		}
	
		/// <summary>
		/// The single key column here is also the DataTable primary key set at the end of
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"UIConfigurationHistoryUid"};
		

		public override Type ObjectType
		{
			get { return typeof(UIConfigurationHistory); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<UIConfigurationHistory>); }
		}

		public override string TableName
		{
			get { return "UIConfigurationHistory"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Same names and order as attributes; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"UIConfigurationHistoryUid",
			"UIConfigurationUid",
			"IsCurrentHistoryRow",
			"GroupingUid",
			"UIConfigurationDataTypeUid",
			"Version",
			"IsPublished",
			"UIConfigurationHistoryDataUid",
			"IsDelete",
			"UserDefined",
			"Inactive",
			"ActiveDate",
			"InactiveDate",
			"CreatedDateTime",
			"Sequence",
			"LastModifiedByUid",
			"LastModifiedDate"};

		public override string[] Columns
		{
			get { return columns; }
		}

		private static readonly string[] attributes = new string[] {
			"UIConfigurationHistoryUid",
			"UIConfigurationUid",
			"IsCurrentHistoryRow",
			"GroupingUid",
			"UIConfigurationDataTypeUid",
			"Version",
			"IsPublished",
			"UIConfigurationHistoryDataUid",
			"IsDelete",
			"UserDefined",
			"Inactive",
			"ActiveDate",
			"InactiveDate",
			"CreatedDateTime",
			"Sequence",
			"LastModifiedByUid",
			"LastModifiedDate"};

		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// These names are the keys GetRelationInfos puts in its dictionary.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"UIConfiguration",
			"UIConfigurationDataType",
			"UIConfigurationHistoryData"};

		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any name, so the table declares no
		/// unique indexes.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};

		private static readonly string[] largeProperties = new string[] {};

		public override string[] LargeProperties
		{
			get { return largeProperties; } 
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here and a null ClassMapColumn mean rows are not split into subtypes by a column
		/// value.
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Each entry gives the related table's type, then UIConfigurationHistory, then the key
		/// column on each side; here those column names are identical.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(3);
			
			dict.Add("UIConfiguration", new RelationInfo(Factory
					, typeof(ListUIConfiguration)
					, typeof(UIConfigurationHistory)
					, "UIConfigurationUid"
					, "UIConfigurationUid"));
			dict.Add("UIConfigurationDataType", new RelationInfo(Factory
					, typeof(ListUIConfigurationDataType)
					, typeof(UIConfigurationHistory)
					, "UIConfigurationDataTypeUid"
					, "UIConfigurationDataTypeUid"));
			dict.Add("UIConfigurationHistoryData", new RelationInfo(Factory
					, typeof(UIConfigurationHistoryData)
					, typeof(UIConfigurationHistory)
					, "UIConfigurationHistoryDataUid"
					, "UIConfigurationHistoryDataUid"));

			return dict;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only the six columns that IsRequired leaves out set AllowDBNull explicitly. ADO.NET
		/// columns already allow DBNull by default, and assigning PrimaryKey at the end makes the
		/// key column non-null and unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("UIConfigurationHistoryUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("UIConfigurationUid", typeof(System.Guid));
			col = table.Columns.Add("IsCurrentHistoryRow", typeof(System.Boolean));
			col = table.Columns.Add("GroupingUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("UIConfigurationDataTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Version", typeof(System.Int16));
			col = table.Columns.Add("IsPublished", typeof(System.Boolean));
			col = table.Columns.Add("UIConfigurationHistoryDataUid", typeof(System.Guid));
			col = table.Columns.Add("IsDelete", typeof(System.Boolean));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			// The schema column is DateTime, while GetPropertyType reports NeoDate and
			// GetPropertyTypeName reports DATE for this column and InactiveDate.
			col = table.Columns.Add("ActiveDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("InactiveDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			col = table.Columns.Add("Sequence", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[] { table.Columns["UIConfigurationHistoryUid"] };
		}

		/// <summary>
		/// Each relation is added only if its name is not already in the DataSet and its parent
		/// table exists there. A repeat call therefore adds nothing, and a missing parent table
		/// just skips that link.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if(table.DataSet.Relations[@"ListUIConfiguration*UIConfigurationHistory.UIConfigurationUid"] == null
					&& table.DataSet.Tables.Contains("ListUIConfiguration"))
			{
				DataRelation rel = table.DataSet.Relations.Add(@"ListUIConfiguration*UIConfigurationHistory.UIConfigurationUid"
					, table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"]
					, table.DataSet.Tables["UIConfigurationHistory"].Columns["UIConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// With Cascade, deleting a ListUIConfiguration row in the DataSet also deletes its
				// history rows.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations[@"ListUIConfigurationDataType*UIConfigurationHistory.UIConfigurationDataTypeUid"] == null
					&& table.DataSet.Tables.Contains("ListUIConfigurationDataType"))
			{
				DataRelation rel = table.DataSet.Relations.Add(@"ListUIConfigurationDataType*UIConfigurationHistory.UIConfigurationDataTypeUid"
					, table.DataSet.Tables["ListUIConfigurationDataType"].Columns["UIConfigurationDataTypeUid"]
					, table.DataSet.Tables["UIConfigurationHistory"].Columns["UIConfigurationDataTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// With SetNull, deleting a data type row sets the child's
				// UIConfigurationDataTypeUid to DBNull, which that column permits.
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations[@"UIConfigurationHistoryData*UIConfigurationHistory.UIConfigurationHistoryDataUid"] == null
					&& table.DataSet.Tables.Contains("UIConfigurationHistoryData"))
			{
				DataRelation rel = table.DataSet.Relations.Add(@"UIConfigurationHistoryData*UIConfigurationHistory.UIConfigurationHistoryDataUid"
					, table.DataSet.Tables["UIConfigurationHistoryData"].Columns["UIConfigurationHistoryDataUid"]
					, table.DataSet.Tables["UIConfigurationHistory"].Columns["UIConfigurationHistoryDataUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive match against the columns array; unknown names give false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
				if(col == propName)
					return true;

			return false;
		}

		/// <summary>
		/// The eleven names returning true are exactly the columns WriteBasicSchema does not mark
		/// AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationHistoryUid":
					return true;

				case "UIConfigurationUid":
					return true;

				case "IsCurrentHistoryRow":
					return true;

				case "Version":
					return true;

				case "IsPublished":
					return true;

				case "UIConfigurationHistoryDataUid":
					return true;

				case "IsDelete":
					return true;

				case "UserDefined":
					return true;

				case "Inactive":
					return true;

				case "CreatedDateTime":
					return true;

				case "LastModifiedDate":
					return true;

				default: return false;
			}

		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}

		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}

		}

		/// <summary>
		/// Every name returns -1, including unknown ones, as do the scale lookup and the hidden and
		/// large-property checks that return false.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}

		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}

		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Only the two Int16 columns report a precision; every other name gets -1.
				case "Version": return 5;
				case "UserDefined": return 3;
				default: return -1;
			}

		}

		/// <summary>
		/// The three DateTime-typed columns are flagged Utc. ActiveDate and InactiveDate, mapped to
		/// NeoDate, get None like every other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "CreatedDateTime":
					return DateTimeBehavior.Utc;
				case "Sequence":
					return DateTimeBehavior.Utc;
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}

		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationHistoryUid": return "UNIQUEIDENTIFIER";
				case "UIConfigurationUid": return "UNIQUEIDENTIFIER";
				case "IsCurrentHistoryRow": return "BIT";
				case "GroupingUid": return "UNIQUEIDENTIFIER";
				case "UIConfigurationDataTypeUid": return "UNIQUEIDENTIFIER";
				case "Version": return "SMALLINT";
				case "IsPublished": return "BIT";
				case "UIConfigurationHistoryDataUid": return "UNIQUEIDENTIFIER";
				case "IsDelete": return "BIT";
				case "UserDefined": return "TINYINT";
				case "Inactive": return "BIT";
				case "ActiveDate": return "DATE";
				case "InactiveDate": return "DATE";
				case "CreatedDateTime": return "DATETIME";
				case "Sequence": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// Unknown names throw here, whereas GetPropertyType passes them to the base class.
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}

		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationHistoryUid": return typeof(System.Guid);
				case "UIConfigurationUid": return typeof(System.Guid);
				case "IsCurrentHistoryRow": return typeof(System.Boolean);
				case "GroupingUid": return typeof(System.Guid);
				case "UIConfigurationDataTypeUid": return typeof(System.Guid);
				case "Version": return typeof(System.Int16);
				case "IsPublished": return typeof(System.Boolean);
				case "UIConfigurationHistoryDataUid": return typeof(System.Guid);
				case "IsDelete": return typeof(System.Boolean);
				case "UserDefined": return typeof(System.Int16);
				case "Inactive": return typeof(System.Boolean);
				case "ActiveDate": return typeof(Neo.Core.NeoDate);
				case "InactiveDate": return typeof(Neo.Core.NeoDate);
				case "CreatedDateTime": return typeof(System.DateTime);
				case "Sequence": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}

		}

		/// <summary>
		/// Column-keyed form of the relation dictionary; a new RelationInfo is built on each call,
		/// and non-key names give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationUid":
					return new RelationInfo(Factory
						, typeof(ListUIConfiguration)
						, typeof(UIConfigurationHistory)
						, "UIConfigurationUid"
						, "UIConfigurationUid");
				case "UIConfigurationDataTypeUid":
					return new RelationInfo(Factory
						, typeof(ListUIConfigurationDataType)
						, typeof(UIConfigurationHistory)
						, "UIConfigurationDataTypeUid"
						, "UIConfigurationDataTypeUid");
				case "UIConfigurationHistoryDataUid":
					return new RelationInfo(Factory
						, typeof(UIConfigurationHistoryData)
						, typeof(UIConfigurationHistory)
						, "UIConfigurationHistoryDataUid"
						, "UIConfigurationHistoryDataUid");
				default: 
					return null;
			}

		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, since no property here has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
