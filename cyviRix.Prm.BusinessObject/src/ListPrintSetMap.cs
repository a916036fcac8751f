/*
 * Describes the ListPrintSet table to the Neo framework: its key, columns, relation to
 * PrintSetDetail, DataTable schema and per-property database metadata. The property overrides hand
 * out the static arrays below, so the column, attribute and relation names must stay in step with
 * each other and with the switch statements further down. GetRelationInfos and WriteRelations both
 * link PrintSetUid in this table to PrintSetUid in PrintSetDetail, once as framework relation info
 * and once as an ADO.NET DataRelation. WriteBasicSchema builds the columns that those relations
 * and the key refer to.
 */
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///   Represents an EntityMap which contains the information about the
	///   ListPrintSet object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPrintSetMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single-column primary key; GetPkInitializer fills it with a new GUID.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PrintSetUid" };

		/// <summary>
		/// Also the order in which WriteBasicSchema adds the DataTable columns, and the list
		/// HasColumn scans.
		/// </summary>
		private static readonly string[] columns = new string[] { "PrintSetUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Holds the same eight names in the same order as the column list.
		/// </summary>
		private static readonly string[] attributes = new string[] { "PrintSetUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Each name here must also be a key in the dictionary built by GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "PrintSetDetailPrintSet" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Returned as null by ClassMaps; ClassMapColumn is also null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		#region Class Construction

        public ListPrintSetMap() : base()
		{
		}

		#endregion

		#region EntityMap Implementation

		/// <summary>
		/// Copies the given entities into a new typed list; a null argument yields an empty list
		/// rather than an error.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ListPrintSet> entityList = new Neo.Framework.EntityObjectList<ListPrintSet>();
			if (list != null) entityList.AddRange(list);
			return entityList;
		}

		public override System.Type ObjectType
		{
			get { return typeof(cyviRix.Prm.BusinessObject.ListPrintSet); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ListPrintSet>); }
		}

		public override string TableName
		{
			get { return "ListPrintSet"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return ListPrintSetMap.pkcolumns; }
		}

		public override string[] Columns
		{
			get { return ListPrintSetMap.columns; }
		}

		public override string[] Attributes
		{
			get { return ListPrintSetMap.attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return ListPrintSetMap.classMaps; }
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
			get { return ListPrintSetMap.uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return ListPrintSetMap.extendedProperties; }
		}

		/// <summary>
		/// Builds one entry, keyed by the same name listed in the relations array, with
		/// ListPrintSet.PrintSetUid as the parent column and PrintSetDetail.PrintSetUid as the
		/// child column. Both rules are None.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable(1);

			map.Add("PrintSetDetailPrintSet", new Neo.Core.Util.RelationInfo (this.Factory, typeof(ListPrintSet), typeof(PrintSetDetail),
														"PrintSetUid", "PrintSetUid", 
														System.Data.Rule.None , System.Data.Rule.None));

			return map;
		}

		#endregion

		#region PkInitializer

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Gives a new GUID for each key, matching the UNIQUEIDENTIFIER type of PrintSetUid.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		#endregion

		#region XML Schema

		/// <summary>
		/// The four nullable columns are marked explicitly. The primary key is set last because it
		/// refers to the PrintSetUid column added first.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			
			column = table.Columns.Add("PrintSetUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey	= new System.Data.DataColumn[] {table.Columns["PrintSetUid"]};
		}


		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Adds the relation only once per DataSet, and only if a PrintSetDetail table is
			// already in it. Otherwise the method does nothing and no relation is created.
			if (table.DataSet.Relations["ListPrintSet*PrintSetDetail.PrintSetUid"] == null && 
					table.DataSet.Tables.Contains("PrintSetDetail"))
			{
				System.Data.DataRelation dr = table.DataSet.Relations.Add("ListPrintSet*PrintSetDetail.PrintSetUid", 
											table.DataSet.Tables["ListPrintSet"].Columns["PrintSetUid"], 
											table.DataSet.Tables["PrintSetDetail"].Columns["PrintSetUid"]);
				// With Rule.None, changing or deleting a ListPrintSet row's key leaves the
				// matching PrintSetDetail rows unchanged.
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		#endregion

		#region Property Helper Methods

		/// <summary>
		/// Exact, case-sensitive match against the column list, so "name" returns false while
		/// "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{

			foreach(string COL in Columns)
				if (COL == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Four properties are required; every other name, including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PrintSetUid":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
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
		/// Length limits in characters apply only to the two VARCHAR columns. -1 means no limit is
		/// given, which covers Notes (TEXT) and every non-string column.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision; every other property gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Marks LastModifiedDate as stored in UTC. This matches the entity property, which
		/// converts to universal time on set and back to local time on get.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;	
			}
			return Neo.Core.DateTimeBehavior.None;
		}


		/// <summary>
		/// Database type names. An unknown name throws here, while GetPropertyType hands unknown
		/// names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PrintSetUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR types for each property. UserDefined is Int16 here, although its database type name
		/// is TINYINT.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PrintSetUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// The switch is empty, so every property name returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}

		/// <summary>
		/// Every name throws, including the eight mapped properties.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

	}
}
#pragma warning restore 1591
