using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Security.Permissions;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// VisitSmartChartMap class
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitSmartChartMap: EntityMap
	{
		// Primary Key List
		private static readonly string[] pkcolumns = new string[] { "VisitSmartChartUid" };

		// Column Name List
		private static readonly string[] columns = new string[] { 
            "VisitSmartChartUid",
			"VisitUid",
			"Chat",
			"LastModifiedDate",
			"LastModifiedByUid",
			"Status"
		};

		// Attribute List
		private static readonly string[] attributes = new string[]{ 
			"VisitSmartChartUid",
			"VisitUid",
			"Chat",
			"LastModifiedDate",
			"LastModifiedByUid",
			"Status"};

 		// Relation Name List
		private static readonly string[] relations = new string[]{"Visit", "SmartChartActionVisitSmartChart" };

		// Unique Index Name List
		private static readonly string[] uniqueindexes = new string[]{"UK_VisitUid"};

		// Large Property List
		private static readonly string[] largeProperties = new string[]{ 
		    };

		// Extended Properties
		private static readonly StringDictionary extendedProperties = new StringDictionary( );
	
		// ClassMap Class Name
		private static readonly IDictionary<object, Type> classMaps = null;


		/// <summary>
		/// Create a VisitSmartChart list
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<VisitSmartChart> eolist = new EntityObjectList<VisitSmartChart>( );
			// A null source gives an empty list rather than an exception; the list is typed so
			// callers can cast it to EntityObjectList<VisitSmartChart>.
			if( list != null ) eolist.AddRange( list );
			return eolist;
		}

		/// <summary>
		/// Object type
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof( VisitSmartChart ); }
		}

		/// <summary>
		/// Collection type
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof( EntityObjectList<VisitSmartChart> ); }
		}

		/// <summary>
		/// Table name
		/// </summary>
		public override string TableName
		{
			get { return "VisitSmartChart"; }
		}

		/// <summary>
		/// Primary key column list
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Column list
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Attribute list
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Relation list
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Large property list
		/// only meaning on entity type that can be partially loaded like oracle
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Always null here, so no class-map lookup applies; ClassMapColumn returning null matches
		/// that.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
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

		/// <summary>
		/// Gets unique indexes.
		/// </summary>
		/// <value>The unique indexes.</value>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets the unique index columns.
		/// </summary>
		/// <param name="uniqueIndex">Index of the unique.</param>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			// The index name match is exact and case-sensitive; any other name, including a
			// differently cased one, yields null rather than an exception.
			if (uniqueIndex == "UK_VisitUid") 
			{
				return new string[] { "VisitUid" };
			}
			return null;
		}

		/// <summary>
		/// Extended properties
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Get relation list
		/// </summary>
		protected override IDictionary GetRelationInfos( )
		{
			// The keys must match the names in the relations array, since the framework looks
			// relations up by these strings.
			IDictionary relations = new Hashtable( 2 );
			relations.Add( "Visit", new RelationInfo( Factory, typeof( Visit ), typeof( VisitSmartChart ), "VisitUid", "VisitUid" ) );
			// VisitSmartChart is the parent here: deleting a chart cascades to its
			// SmartChartAction rows, while key updates are not propagated.
			relations.Add( "SmartChartActionVisitSmartChart", new RelationInfo( Factory, typeof( VisitSmartChart ), typeof( SmartChartAction ), "VisitSmartChartUid", "VisitSmartChartUid", Rule.None, Rule.Cascade ) );
			return relations;
		}

		/// <summary>
		/// Get PkInitializer
		/// </summary>
		public override  IPkInitializer GetPkInitializer( )
		{
			return new NewGuidPkInitializer( );
		}

		/// <summary>
		/// Write Schema
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			// Each column that sets AllowDBNull is nullable; the others keep the DataColumn
			// default, and IsRequired lists the same four columns.
			DataColumn column;
			column = table.Columns.Add( "VisitSmartChartUid", typeof( Guid ) );
			// Unique mirrors the primary key so duplicate chart ids are rejected in memory before
			// reaching the database.
			column.Unique = true;
			column = table.Columns.Add( "VisitUid", typeof( Guid ) );
			column = table.Columns.Add( "Chat", typeof( string ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "LastModifiedDate", typeof( DateTime ) );
			column = table.Columns.Add( "LastModifiedByUid", typeof( Guid ) );
			column.AllowDBNull = true;
			// Stored as short although the database type is TINYINT; values above 255 pass here
			// but cannot be saved.
			column = table.Columns.Add( "Status", typeof( short ) );
			// PrimaryKey
			table.PrimaryKey = new DataColumn[] { table.Columns[ "VisitSmartChartUid" ] };
		}

		/// <summary>
		/// Write relations
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation relation;
			// The name check keeps a second call from adding the same relation twice, which
			// DataRelationCollection would reject with an exception.
			if( table.DataSet.Relations[ "Visit*VisitSmartChart.VisitUid" ] == null )
			if (table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add( 
					"Visit*VisitSmartChart.VisitUid",
					table.DataSet.Tables["Visit"].Columns["VisitUid"],
					table.DataSet.Tables["VisitSmartChart"].Columns["VisitUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a Visit row cascades to its chart row in memory.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if( table.DataSet.Relations[ "VisitSmartChart*SmartChartAction.VisitSmartChartUid" ] == null )
			if (table.DataSet.Tables.Contains("SmartChartAction"))
			{
				relation = table.DataSet.Relations.Add( 
					"VisitSmartChart*SmartChartAction.VisitSmartChartUid",
					table.DataSet.Tables["VisitSmartChart"].Columns["VisitSmartChartUid"],
					table.DataSet.Tables["SmartChartAction"].Columns["VisitSmartChartUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Check whether the column exists
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string s in columns )
			{
				if( s == propName ) return true;
			}
			return false;
		}

		/// <summary>
		/// Check if is required
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch( propName )
			{
				case "VisitSmartChartUid":
					return true;
				case "VisitUid":
					return true;
				case "LastModifiedDate":
					return true;
				case "Status":
					return true;
			}
			return false;
		}

		/// <summary>
		/// Check if is hidden
		/// </summary>
		public override bool IsHidden( string propName )
		{
			return false;
		}

		/// <summary>
		/// Check if is large
		/// </summary>
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}

		/// <summary>
		/// Get maximum length
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			// -1 means no length limit is reported for any column, including Chat.
			return -1;
		}

		/// <summary>
		/// Get scale
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			return -1;
		}

		/// <summary>
		/// Get precision
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch( propName )
			{
			case "Status":
				// Three digits covers the TINYINT range of 0 to 255.
				return 3;
			}
			return -1;
		}

		/// <summary>
		/// Get DateTime behavior
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch( propName )
			{
			case "LastModifiedDate":
				// Only LastModifiedDate uses application time; every other column falls back to
				// universal time.
				return DateTimeBehavior.None;
			}
			return DateTimeBehavior.Utc;
		}

		/// <summary>
		/// Get type name
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "VisitSmartChartUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "Chat":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "Status":
					return "TINYINT";
			}
			// An unknown name throws rather than returning null, unlike GetPropertyRelationInfo
			// and GetUniqueIndexColumns.
			throw new ApplicationException( "Unable to find property " + propName );
		}

		/// <summary>
		/// Get type
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "VisitSmartChartUid":
					return typeof( Guid );
				case "VisitUid":
					return typeof( Guid );
				case "Chat":
					return typeof( string );
				case "LastModifiedDate":
					return typeof( DateTime );
				case "LastModifiedByUid":
					return typeof( Guid );
				case "Status":
					return typeof( short );
			}
			return base.GetPropertyType( propName );
		}

		/// <summary>
		/// Get relation info
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch( propName )
			{
				case "VisitUid":
					// A new RelationInfo is built on each call, so callers should not compare
					// results by reference.
					return new RelationInfo( Factory, typeof( Visit ), typeof( VisitSmartChart ), "VisitUid", "VisitUid" ) ;
			}
			return null;
		}

		/// <summary>
		/// Get xml property root name
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			// No property of this entity has an XML root name, so every call throws.
			throw new ApplicationException( "Unable to find property " + propName );
		}

	}
}
