/*
 * Describes the ListDiseaseGroup table to the framework: its column, key and relation names,
 * per-column types, sizes and requirements, and how to build a DataTable schema and its DataSet
 * relation. All arrays are static and read-only, so every map instance shares them. Lookups by
 * property name switch on the exact column names; unknown names get -1, false, null, a base-class
 * answer or an exception, depending on the method. The relation name registered here is the one
 * ListDiseaseGroupBase passes to AddRelation.
 */
#pragma warning disable 1573, 1591
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListDiseaseGroupMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entityList = new EntityObjectList<ListDiseaseGroup>();
			if (list != null) entityList.AddRange(list);
			return entityList;
		}

		static ListDiseaseGroupMap() { }
		public override Type ObjectType { get { return typeof(ListDiseaseGroup); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListDiseaseGroup>); } }
		public override string TableName { get { return "ListDiseaseGroup"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get{ return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return @""; } }
		public override string ClassMapColumn { get { return null; } }
		private static readonly string[] pkcolumns = new string[] { "DiseaseGroupUid" };
		/// <summary>
		/// Same order as the columns added in WriteBasicSchema; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "DiseaseGroupUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "DiseaseGroupUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] { "RelDiseaseGroupDiseaseDiseaseGroup" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] { };
		public override string[] UniqueIndexes {get { return uniqueindexes; }}
		/// <summary>
		/// Always null, because no unique indexes are declared.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties{ get{ return extendedProperties; } }

		/// <summary>
		/// Null, as is ClassMapColumn, so no class-map lookup is set up for this table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public ListDiseaseGroupMap() : base()
		{
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary list = new Hashtable(1);
			// Links DiseaseGroupUid in this table to DiseaseGroupUid in RelDiseaseGroupDisease,
			// with no update or delete rule.
			list.Add("RelDiseaseGroupDiseaseDiseaseGroup", new RelationInfo(Factory, typeof(ListDiseaseGroup), typeof(RelDiseaseGroupDisease), "DiseaseGroupUid", "DiseaseGroupUid",System.Data.Rule.None,System.Data.Rule.None));
			return list;
		}

		/// <summary>
		/// A new NewGuidPkInitializer is returned on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Setting PrimaryKey at the end also makes DiseaseGroupUid unique and non-null in the
			// DataTable.
			var column = table.Columns.Add("DiseaseGroupUid", typeof(System.Guid)); column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String)); column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("Notes", typeof(System.String)); column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["DiseaseGroupUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			// The relation is added once per DataSet and only after the RelDiseaseGroupDisease
			// table is present in it; adding a relation whose name is already in the collection
			// would throw.
			if(table.DataSet.Relations["ListDiseaseGroup*RelDiseaseGroupDisease.DiseaseGroupUid"] == null && table.DataSet.Tables.Contains("RelDiseaseGroupDisease"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListDiseaseGroup*RelDiseaseGroupDisease.DiseaseGroupUid", table.DataSet.Tables["ListDiseaseGroup"].Columns["DiseaseGroupUid"], table.DataSet.Tables["RelDiseaseGroupDisease"].Columns["DiseaseGroupUid"]);
				// Rule.None means key changes or deletes in this table are not carried to
				// RelDiseaseGroupDisease rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive match against the eight column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Five columns are required; ExternalID, Notes and LastModifiedByUid are not.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "DiseaseGroupUid" : return true;
				case "Name" : return true;
				case "Inactive" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
				default: break;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: break;
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: break;
			}
			return false;
		}

		/// <summary>
		/// Only the two VARCHAR columns carry a size (25 and 100); every other name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID" : return 25;
				case "Name" : return 100;
				default: break;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// Only UserDefined, the TINYINT column, reports a precision, 3; every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined" : return 3;
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// Utc for LastModifiedDate matches the UTC storage used by ListDiseaseGroupBase.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
				default: break;
			}
			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, which falls back to the base class, an unknown name here throws
		/// ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "DiseaseGroupUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Name" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "Inactive" : return "BIT";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				default: break;
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "DiseaseGroupUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(System.String);
				case "Name" : return typeof(System.String);
				case "Notes" : return typeof(System.String);
				case "Inactive" : return typeof(System.Boolean);
				case "UserDefined" : return typeof(System.Int16);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				default: break;
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: break;
			};
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: break;
			}
			// Reached for every name, since the switch has no cases.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
#pragma warning restore 1591
