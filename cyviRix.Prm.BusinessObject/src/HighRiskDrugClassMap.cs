/*
 * Maps the HighRiskDrugClass entity onto the HighRiskDrugClass table, one row per record, keyed by
 * a new Guid and holding an optional link to a Provider. The static name arrays are returned by
 * the property overrides, and the per-property switch methods answer type, requirement, size and
 * date questions by column name. WriteBasicSchema builds the columns and primary key of a
 * DataTable. WriteRelations then joins that table to a Provider table in the same DataSet, linking
 * Provider.PersonUid to ProviderUid, which is the same link that GetRelationInfos and
 * GetPropertyRelationInfo describe.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;



namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class HighRiskDrugClassMap : EntityMap
	{	
		/// <summary>
		/// The single key column; WriteBasicSchema makes it the table's primary key and
		/// GetPkInitializer fills it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"HighRiskDrugClassUid"
		};

		/// <summary>
		/// Holds the same five names in the same order as attributes; HasColumn searches this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"HighRiskDrugClassUid",
			"ProviderUid",
			"AHFSClassID",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		private static readonly string[] attributes = new string[] {
			"HighRiskDrugClassUid",
			"ProviderUid",
			"AHFSClassID",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		/// <summary>
		/// Each name here must match a key that GetRelationInfos adds.
		/// </summary>
		private static readonly string[] relations = new string[] { 
			"Provider"
		};
		
		private static readonly string[] uniqueindexes = new string[] { 
		};
		
		private static readonly string[] largeProperties = new string[] {
		};


		/// <summary>
		/// One shared, initially empty dictionary that every instance of this map returns.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here, with ClassMapColumn also null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
			
			


		/// <summary>
		/// Returns an empty typed list when list is null; the cast exposes the AddRange that
		/// accepts IEnumerable&lt;IEntityObject&gt;.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
            EntityObjectList<HighRiskDrugClass> ret = new EntityObjectList<HighRiskDrugClass>();
			if( list != null )
                ((EntityObjectCollection<HighRiskDrugClass>)ret).AddRange(list);
			return ret;
		}
		public override Type ObjectType 
		{ 
			get { return typeof( HighRiskDrugClass ); }
		}
		public override Type ObjectTypeList 
		{ 
			get { return typeof( EntityObjectList<HighRiskDrugClass> ); }
		}
		public override string TableName
		{
			get { return "HighRiskDrugClass"; }
		}
		public override string[] PrimaryKeyColumns
		{
			get { return HighRiskDrugClassMap.pkcolumns; }
		}
		public override string[] Columns
		{
			get { return HighRiskDrugClassMap.columns; }
		}
		public override string[] Attributes
		{
			get { return HighRiskDrugClassMap.attributes; }
		}
		public override string[] Relations
		{
			get { return HighRiskDrugClassMap.relations; }
		}
		public override string[] LargeProperties
		{
			get { return HighRiskDrugClassMap.largeProperties; }
		}
		public override IDictionary<object, Type> ClassMaps
		{
			get { return HighRiskDrugClassMap.classMaps; }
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
			get { return HighRiskDrugClassMap.uniqueindexes; }
		}
		/// <summary>
		/// Returns null for every name, since UniqueIndexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}
		public override StringDictionary ExtendedProperties 
		{ 
			get { return extendedProperties; } 
		}
		/// <summary>
		/// Builds a new table on each call, keyed "Provider" to match the relations array, with
		/// Provider.PersonUid as parent key and ProviderUid as child column.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(1);
			dict.Add( "Provider", new RelationInfo( Factory, typeof(Provider), typeof(HighRiskDrugClass), "PersonUid", "ProviderUid") );
			return dict;
		}

		/// <summary>
		/// New rows get a freshly generated Guid as their primary key.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// The column types agree with GetPropertyType. AHFSClassID and LastModifiedDate keep the
		/// DataColumn default of allowing nulls, so IsRequired, not this schema, reports them as
		/// required.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{	
            DataColumn c1 = table.Columns.Add("HighRiskDrugClassUid", typeof(Guid));
			c1.Unique = true;

            DataColumn c2 = table.Columns.Add("ProviderUid", typeof(Guid));
            c2.AllowDBNull = true;

            DataColumn c3 = table.Columns.Add("AHFSClassID", typeof(string));
            DataColumn c4 = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            c4.AllowDBNull = true;

            DataColumn c5 = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // Setting PrimaryKey also makes the key column unique and disallows nulls in it.
            table.PrimaryKey = new DataColumn[] { table.Columns["HighRiskDrugClassUid"] };
		}
		
		/// <summary>
		/// The name lookup keeps a second call from adding a duplicate relation, which
		/// Relations.Add would reject. Nothing is added while no Provider table is loaded, so a
		/// later call can add the link once that table is present.
		/// </summary>
		protected override void  WriteRelations(DataTable table)
		{
            if (table.DataSet.Relations["Provider*HighRiskDrugClass.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                DataRelation r = table.DataSet.Relations.Add("Provider*HighRiskDrugClass.ProviderUid", 
                    table.DataSet.Tables["Provider"].Columns["PersonUid"],
                    table.DataSet.Tables["HighRiskDrugClass"].Columns["ProviderUid"] );
                // With Cascade, a change to a Provider row's PersonUid rewrites ProviderUid in the
                // child rows, and deleting that Provider row deletes them.
                r.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
		}

		/// <summary>
		/// Uses exact, case-sensitive string equality, so "providerUid" returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string str in columns )
				if( str == propName ) return true;
			return false;
		}

		/// <summary>
		/// ProviderUid, LastModifiedByUid and any unknown name return false.
		/// </summary>
		public override bool IsRequired( string propName ) 
		{
			switch( propName )
			{
				case "HighRiskDrugClassUid": return true;
				case "AHFSClassID": return true;
				case "LastModifiedDate": return true;

				default: return false;
			}
		}
		
		public override bool IsHidden( string propName ) 
		{
			switch( propName )
			{
				
				default: return false;
			}
		}
		
		public override bool IsLargeProperty( string propName ) 
		{
			switch( propName )
			{
				
				default: return false;
			}
		}

		/// <summary>
		/// AHFSClassID is limited to 6; every other name, including an unknown one, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName ) 
		{
			switch( propName )
			{
				case "AHFSClassID": return 6;
				default: return -1;
			}
		}

		public override int GetPropertyScale( string propName ) 
		{
			switch( propName )
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision( string propName ) 
		{
			switch( propName )
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is flagged as UTC.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) 
		{
			switch( propName )
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
            
			}
		}
		/// <summary>
		/// An unknown name throws here, while GetPropertyType passes unknown names to the base map.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "HighRiskDrugClassUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "AHFSClassID": return "VARCHAR";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException( "Unable to find property " + propName );
			}
		}
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "HighRiskDrugClassUid": return typeof(Guid);
				case "ProviderUid": return typeof(Guid);
				case "AHFSClassID": return typeof(string);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only ProviderUid has a relation. Each call creates a new RelationInfo with the same
		/// values that GetRelationInfos uses.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch( propName )
			{
				case "ProviderUid": return new RelationInfo( Factory, typeof(Provider), typeof(HighRiskDrugClass), "PersonUid", "ProviderUid");
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every name, including the five mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			switch( propName )
			{
				default: throw new ApplicationException( "Unable to find property " + propName );
			}
		}
	}



}
