/*
 * Metadata for the eClaimEvents table, read by the framework through these overrides: the column
 * list, the Guid key, per-column .NET and SQL types, size limits, date handling, and a DataTable
 * schema built to match. It declares no relations, so GetRelationInfos returns an empty table. The
 * static arrays at the end list the same seven columns as WriteBasicSchema and the switches, and
 * all of them must change together.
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
	public class eClaimEventsMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of framework entities in a typed list; a null input gives an empty
		/// list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<eClaimEvents> entityList = new EntityObjectList<eClaimEvents>();
			if ( list != null ) entityList.AddRange( list );
			return entityList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(eClaimEvents);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<eClaimEvents>);
			}
		}

		public override string TableName
		{
			get
			{
				return "eClaimEvents";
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Empty, matching the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
            IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// New keys are fresh Guids, matching the Guid type of eClaimEventUid.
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

			// The PrimaryKey assignment at the end also makes this column non-nullable in the
			// DataTable.
			col = table.Columns.Add( "eClaimEventUid", typeof(Guid) );
			col.Unique = true;

			// No AllowDBNull setting is made here; IsRequired and IsComplete are what treat
			// eClaimSessionUid as required.
			col = table.Columns.Add( "eClaimSessionUid", typeof(Guid) );

			col = table.Columns.Add( "label", typeof(String) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "description", typeof(String) );
			col.AllowDBNull = true;

			// Nullable in the schema, although eClaimEventsBase fills it for newly created rows.
			col = table.Columns.Add( "createDate", typeof(DateTime) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "LastModifiedByUid", typeof(Guid) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "LastModifiedDate", typeof(DateTime) );

			// Set after all columns exist, because it looks the key column up by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["eClaimEventUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive search of the static columns array.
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
		/// The key, the session Guid and LastModifiedDate are required; other names return false.
		/// </summary>
		public override bool IsRequired( String propName )
		{
			switch( propName )
			{
				case "eClaimEventUid": return true;
				case "eClaimSessionUid": return true;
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
		/// label is limited to 50 and description to 255; every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize( String propName )
		{
			switch( propName )
			{
				case "label": return 50;
				case "description": return 255;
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
		/// Both date columns report None; eClaimEventsBase does its own UTC and local conversion in
		/// the property accessors.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( String propName) 
		{
			switch( propName )
			{
				case "createDate": return DateTimeBehavior.None;
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.Utc;
			}
		}

		/// <summary>
		/// Throws ApplicationException for an unknown name; label and description are VARCHAR.
		/// </summary>
		public override string GetPropertyTypeName ( string propName)
		{
			switch( propName )
			{
				case "eClaimEventUid": return "UNIQUEIDENTIFIER";
				case "eClaimSessionUid": return "UNIQUEIDENTIFIER";
				case "label": return "VARCHAR";
				case "description": return "VARCHAR";
				case "createDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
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
				case "eClaimEventUid": return typeof(System.Guid);
				case "eClaimSessionUid": return typeof(System.Guid);
				case "label": return typeof(System.String);
				case "description": return typeof(System.String);
				case "createDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType( propName );
			}
		}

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
		/// attributes list the same seven names in schema order.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "eClaimEventUid" };
		private static readonly string[] columns = new string[] { "eClaimEventUid", "eClaimSessionUid", "label", "description", "createDate", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "eClaimEventUid", "eClaimSessionUid", "label", "description", "createDate", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}
}
