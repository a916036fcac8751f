/*
 * Describes how DunningMsgs entities map onto the DunningMsgs table: the columns, the Guid key,
 * each column's .NET and SQL type, and the two tables that refer back to it. The framework base
 * class reads these overrides. The static arrays at the bottom back the column, attribute,
 * relation and index lists, so they must stay in step with WriteBasicSchema and the per-property
 * switches. GetRelationInfos and WriteRelations describe the same two links to FinancialCenter and
 * PracticeSettings: the first as framework RelationInfo objects, the second as ADO.NET
 * DataRelations in the DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	[ExcludeFromCodeCoverage]
	public class DunningMsgsMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of framework entities in a typed list; a null input gives an empty
		/// list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<DunningMsgs> entityList = new EntityObjectList<DunningMsgs>();
			if ( list != null ) entityList.AddRange( list );
			return entityList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(DunningMsgs);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<DunningMsgs>);
			}
		}

		public override string TableName
		{
			get
			{
				return "DunningMsgs";
			}
		}

		/// <summary>
		/// Returns the shared static array itself; its single entry must name the same column that
		/// WriteBasicSchema makes the table's PrimaryKey.
		/// </summary>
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

		/// <summary>
		/// Returns the static classMaps field, which is null, so no type map is offered.
		/// </summary>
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

		/// <summary>
		/// Returns null, in line with ClassMaps also being null.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get
			{
                return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for every name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds one entry for each name in the relations array, keyed by that same name. In each
		/// entry DunningMsgs is the parent and the other table holds a DunningMsgsUid column that
		/// points back. Rule.None for update and delete means a change to a DunningMsgs key is not
		/// carried over to the referring rows. The Hashtable capacity of 2 matches the entry count.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
            IDictionary relationInfos = new Hashtable(2);
            relationInfos.Add("FinancialCenterDunningMsgs", new RelationInfo(this.Factory, typeof(DunningMsgs), typeof(FinancialCenter), "DunningMsgsUid", "DunningMsgsUid", Rule.None, Rule.None));
            relationInfos.Add("PracticeSettingsDunningMsgs", new RelationInfo(this.Factory, typeof(DunningMsgs), typeof(PracticeSettings), "DunningMsgsUid", "DunningMsgsUid", Rule.None, Rule.None));
			return relationInfos;
		}

		/// <summary>
		/// New keys are fresh Guids, matching the Guid type of the DunningMsgsUid column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		//<summary>
		// Initializes the DataTable Schema for the Basic properties.
		//</summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn col;

			// Unique is set here, and the PrimaryKey assignment at the end of the method also
			// makes the column non-nullable in the DataTable.
			col = table.Columns.Add( "DunningMsgsUid", typeof(Guid) );
			col.Unique = true;

			// The six message columns are all optional strings; GetPropertyMaxSize records no
			// length for any of them (-1).
			col = table.Columns.Add( "DunningMsg1", typeof(String) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "DunningMsg2", typeof(String) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "DunningMsg3", typeof(String) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "DunningMsg4", typeof(String) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "DunningMsg5", typeof(String) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "DunningMsg6", typeof(String) );
			col.AllowDBNull = true;

			// No AllowDBNull setting is made here; IsRequired is what marks LastModifiedDate as
			// required.
			col = table.Columns.Add( "LastModifiedDate", typeof(DateTime) );

			col = table.Columns.Add( "LastModifiedByUid", typeof(Guid) );
			col.AllowDBNull = true;

			// Must come after every column is added, because it looks the key column up by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["DunningMsgsUid"] };
		}

		//<summary>
		// Initializes the DataRelations in the DataTable Schema.
		//</summary>
		protected override void WriteRelations( DataTable table )
		{
			// Each relation is added only when no relation of that name is in the DataSet yet and
			// the child table is already present. Calling the method again, or before the child
			// table exists, therefore adds nothing and does not fail on a duplicate name. Names
			// follow the pattern Parent*Child.Column.
			DataRelation rel;
			if ( table.DataSet.Relations["DunningMsgs*FinancialCenter.DunningMsgsUid"] == null
				&& table.DataSet.Tables.Contains( "FinancialCenter" ) )
			{
				// Parent column is DunningMsgs.DunningMsgsUid and child column is
				// FinancialCenter.DunningMsgsUid. Relations.Add also creates a foreign-key
				// constraint on the child, whose rules are set just below.
				rel = table.DataSet.Relations.Add( "DunningMsgs*FinancialCenter.DunningMsgsUid",
					table.DataSet.Tables["DunningMsgs"].Columns["DunningMsgsUid"],
					table.DataSet.Tables["FinancialCenter"].Columns["DunningMsgsUid"] );
				// Rule.None keeps ADO.NET from cascading key changes or deletions to
				// FinancialCenter rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// Same guard as above: no duplicate name and the PracticeSettings table must be
			// present.
			if ( table.DataSet.Relations["DunningMsgs*PracticeSettings.DunningMsgsUid"] == null
				&& table.DataSet.Tables.Contains( "PracticeSettings" ) )
			{
				rel = table.DataSet.Relations.Add( "DunningMsgs*PracticeSettings.DunningMsgsUid",
					table.DataSet.Tables["DunningMsgs"].Columns["DunningMsgsUid"],
					table.DataSet.Tables["PracticeSettings"].Columns["DunningMsgsUid"] );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		/// <summary>
		/// Linear, case-sensitive search of the static columns array, so a name differing only in
		/// case returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach ( string name in columns )
			{
				if ( name == propName ) return true;
			}

			return false;
		}

		/// <summary>
		/// Only the key and LastModifiedDate are required; every other name, including unknown
		/// ones, returns false.
		/// </summary>
		public override bool IsRequired( String propName )
		{
			switch( propName )
			{
				case "DunningMsgsUid": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden( String propName )
		{
			switch( propName )
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty( String propName )
		{
			switch( propName )
			{
				default: return false;
			}
		}

		/// <summary>
		/// -1 for every property, so no maximum size is recorded for any column of this table.
		/// </summary>
		public override int GetPropertyMaxSize( String propName )
		{
			switch( propName )
			{
				default: return -1;
			}
		}

		public override int GetPropertyScale( String propName )
		{
			switch( propName )
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision( String propName )
		{
			switch( propName )
			{
				default: return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate reports DateTimeBehavior.None; every other name, including unknown
		/// ones, falls to Utc.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( String propName) 
		{
			switch( propName )
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.Utc;
			}
		}

		/// <summary>
		/// Throws ApplicationException for an unknown name, whereas GetPropertyType hands unknown
		/// names to the base class.
		/// </summary>
		public override string GetPropertyTypeName ( string propName)
		{
			switch( propName )
			{
				case "DunningMsgsUid": return "UNIQUEIDENTIFIER";
				case "DunningMsg1": return "NVARCHAR";
				case "DunningMsg2": return "NVARCHAR";
				case "DunningMsg3": return "NVARCHAR";
				case "DunningMsg4": return "NVARCHAR";
				case "DunningMsg5": return "NVARCHAR";
				case "DunningMsg6": return "NVARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Cases must match WriteBasicSchema column types; names not listed go to the base
		/// implementation.
		/// </summary>
		public override System.Type GetPropertyType( string propName )
		{
			switch (propName)
			{
				case "DunningMsgsUid": return typeof(System.Guid);
				case "DunningMsg1": return typeof(System.String);
				case "DunningMsg2": return typeof(System.String);
				case "DunningMsg3": return typeof(System.String);
				case "DunningMsg4": return typeof(System.String);
				case "DunningMsg5": return typeof(System.String);
				case "DunningMsg6": return typeof(System.String);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default: return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// No property resolves to a relation, so null is returned for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every name, including the known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) 
		{
			ApplicationException error = new ApplicationException("Unable to find property " + propName);
            throw error;
		}

		/// <summary>
		/// Shared read-only arrays returned directly by the properties above; columns and
		/// attributes list the same nine names in schema order.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "DunningMsgsUid" };
		private static readonly string[] columns = new string[] { "DunningMsgsUid", "DunningMsg1", "DunningMsg2", "DunningMsg3", "DunningMsg4", "DunningMsg5", "DunningMsg6", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = new string[] { "DunningMsgsUid", "DunningMsg1", "DunningMsg2", "DunningMsg3", "DunningMsg4", "DunningMsg5", "DunningMsg6", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "FinancialCenterDunningMsgs", "PracticeSettingsDunningMsgs" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// Shared, empty dictionary returned by ExtendedProperties.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}
}
