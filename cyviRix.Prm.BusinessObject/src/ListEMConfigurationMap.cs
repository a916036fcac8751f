/*
 * Describes the ListEMConfiguration table to the Neo entity framework. It gives the table name,
 * the twelve columns with their .NET and SQL types, which columns are required, size and precision
 * limits, and how new keys are made. The framework reads these overrides rather than the database,
 * so every per-column switch must agree with the column arrays and with WriteBasicSchema. The map
 * declares no relations, unique indexes, large properties or class maps. Every property-name
 * lookup is an exact, case-sensitive string match.
 */
#region GENERATED CODE DO NOT MODIFY

using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
  [ExcludeFromCodeCoverage]
  public class ListEMConfigurationMap : EntityMap {

    /// <summary>
    /// Builds a typed list for this entity. A null source gives an empty list rather than null, so
    /// callers can always enumerate the result.
    /// </summary>
    public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) {
      EntityObjectList<ListEMConfiguration> ret = new EntityObjectList<ListEMConfiguration>();
      if ( list != null ) ret.AddRange( list );
      return ret;
    }

    public override Type ObjectType {
      get {
        return typeof( ListEMConfiguration );
      }
    }

    public override Type ObjectTypeList {
      get {
        return typeof( EntityObjectList<ListEMConfiguration> );
      }
    }

    public override string TableName {
      get {
        return "ListEMConfiguration";
      }
    }

    public override string[] PrimaryKeyColumns {
      get {
        return pkcolumns;
      }
    }

    public override string[] Columns {
      get {
        return columns;
      }
    }

    public override string[] Attributes {
      get {
        return attributes;
      }
    }


    public override string[] Relations {
      get {
        return relations;
      }
    }

    public override string[] LargeProperties {
      get {
        return largeProperties;
      }
    }

    /// <summary>
    /// Single-column Guid key; WriteBasicSchema makes the same name the DataTable's primary key.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "EMConfigurationUid" };
    /// <summary>
    /// Columns and attributes list the same twelve names in the same order. HasColumn scans only
    /// this array, so a property added to the switches below but not here is reported as absent.
    /// </summary>
    private static readonly string[] columns = new string[] { "EMConfigurationUid", "Name", "TypeOfFacility", "DisplayOrder", "StartDate", "ReplacedDate", "Configuration", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    private static readonly string[] attributes = new string[] { "EMConfigurationUid", "Name", "TypeOfFacility", "DisplayOrder", "StartDate", "ReplacedDate", "Configuration", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    private static readonly string[] relations = new string[] {  };
    /// <summary>
    /// Empty. UniqueIndexes exposes it, and GetUniqueIndexColumns returns null for any name.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[] {  };
    private static readonly string[] largeProperties = new string[] { };

    public override IDictionary<object,Type> ClassMaps {
      get {
        return classMaps;
      }
    }

    public override bool IsView {
      get {
        return false;
      }
    }

    public override bool IsUDFView {
      get {
        return false;
      }
    }

    public override bool CustomUpdateCommand {
      get {
        return false;
      }
    }

    public override bool CustomInsertCommand {
      get {
        return false;
      }
    }

    public override bool CustomDeleteCommand {
      get {
        return false;
      }
    }

    public override string DatabaseSuffix {
      get {
        return "";
      }
    }

    public override string ClassMapColumn {
       get {
        return null;
       }
    }


    public override string[] UniqueIndexes {
      get {
        return uniqueindexes;
      }
    }


    public override string[] GetUniqueIndexColumns( string uniqueIndex ) {
      return null;
    }


    /// <summary>
    /// One static dictionary shared by every instance of this map. It starts empty, and any entry
    /// added through ExtendedProperties is seen by all instances.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }


    /// <summary>
    /// Returns a fresh, empty Hashtable on each call, in line with the empty relations array.
    /// GetPropertyRelationInfo likewise returns null for every name.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
      IDictionary ret = new Hashtable( 0 );
      return ret;
    }

    /// <summary>
    /// Null, and ClassMapColumn is null too, so this map declares no class-map entries.
    /// </summary>
    private static readonly IDictionary<object,Type> classMaps = null;


    /// <summary>
    /// New rows get their key from a freshly generated Guid rather than from a database sequence.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
      return new NewGuidPkInitializer();
    }


    /// <summary>
    /// Builds the in-memory DataTable shape. DataColumn.AllowDBNull defaults to true, so the
    /// explicit settings on Notes and LastModifiedByUid add nothing at this level. The table
    /// accepts DBNull in every non-key column, and whether a value must be present is reported
    /// separately by IsRequired. Assigning PrimaryKey makes EMConfigurationUid non-nullable and
    /// unique.
    /// </summary>
    protected override void WriteBasicSchema( DataTable table ) {
      DataColumn col;
      col = table.Columns.Add( "EMConfigurationUid", typeof( System.Guid ) );
      col.Unique = true;
      col = table.Columns.Add( "Name", typeof( System.String ) );
      col = table.Columns.Add( "TypeOfFacility", typeof( System.Int16 ) );
      col = table.Columns.Add( "DisplayOrder", typeof( System.Int32 ) );
      col = table.Columns.Add( "StartDate", typeof( System.DateTime ) );
      col = table.Columns.Add( "ReplacedDate", typeof( System.DateTime ) );
      col = table.Columns.Add( "Configuration", typeof( System.String ) );
      col = table.Columns.Add( "Notes", typeof( System.String ) ); col.AllowDBNull = true;
      col = table.Columns.Add( "Inactive", typeof( System.Boolean ) );
      col = table.Columns.Add( "UserDefined", typeof( System.Int16 ) );
      col = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) ); col.AllowDBNull = true;
      col = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
      table.PrimaryKey = new DataColumn[] { table.Columns["EMConfigurationUid"] };
    }



    /// <summary>
    /// Linear, ordinal scan over columns. For example, "Name" returns true, while "name" or "Id"
    /// returns false.
    /// </summary>
    public override bool HasColumn( String propName ) {
      foreach ( string col in columns ) {
        if ( col == propName )
          return true;
      }
      return false;
    }


    /// <summary>
    /// The required columns are exactly those left without AllowDBNull in the schema. Notes,
    /// LastModifiedByUid and any unknown name fall to the default and return false.
    /// </summary>
    public override bool IsRequired( string propName ) {
      switch( propName ) {
        case "EMConfigurationUid":
          return true;
        case "Name":
          return true;
        case "TypeOfFacility":
          return true;
        case "DisplayOrder":
          return true;
        case "StartDate":
          return true;
        case "ReplacedDate":
          return true;
        case "Configuration":
          return true;
        case "Inactive":
          return true;
        case "UserDefined":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }

    public override bool IsHidden( string propName ) {
      switch( propName ) {
        default:
          return false;
      }
    }

    public override bool IsLargeProperty( string propName ) {
      switch( propName ) {
        default:
          return false;
      }
    }

    /// <summary>
    /// Only Name has a recorded length, 255. Every other name, including the TEXT columns
    /// Configuration and Notes, gets -1.
    /// </summary>
    public override int GetPropertyMaxSize( string propName ) {
      switch( propName ) {
        case "Name":
          return 255;
        default:
          return -1;
      }
    }

    public override int GetPropertyScale( string propName ) {
      switch( propName ) {
        default:
          return -1;
      }
    }

    /// <summary>
    /// These digit counts fit the SQL types reported by GetPropertyTypeName: SMALLINT reaches 32767
    /// (5 digits), INTEGER reaches 2147483647 (10 digits) and TINYINT reaches 255 (3 digits).
    /// </summary>
    public override int GetPropertyPrecision( string propName ) {
      switch( propName ) {
        case "TypeOfFacility":
          return 5;
        case "DisplayOrder":
          return 10;
        case "UserDefined":
          return 3;
        default:
          return -1;
      }
    }


    /// <summary>
    /// Every branch, including default, returns DateTimeBehavior.None, so the three date columns
    /// get no special behavior from this lookup.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) {
      switch( propName ) {
        case "StartDate":
          return DateTimeBehavior.None;
        case "ReplacedDate":
          return DateTimeBehavior.None;
        case "LastModifiedDate":
          return DateTimeBehavior.None;
        default:
          return DateTimeBehavior.None;
      }
    }


    /// <summary>
    /// SQL type names per column. An unknown name throws ApplicationException here, whereas
    /// GetPropertyType passes unknown names to the base class.
    /// </summary>
    public override string GetPropertyTypeName( string propName ) {
      switch( propName ) {
        case "EMConfigurationUid":
          return "UNIQUEIDENTIFIER";
        case "Name":
          return "VARCHAR";
        case "TypeOfFacility":
          return "SMALLINT";
        case "DisplayOrder":
          return "INTEGER";
        case "StartDate":
          return "DATETIME";
        case "ReplacedDate":
          return "DATETIME";
        case "Configuration":
          return "TEXT";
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
          throw new ApplicationException( "Unable to find property " +  propName );
      }
    }


    /// <summary>
    /// CLR types mirror WriteBasicSchema column by column. Names not listed are passed on to
    /// EntityMap.GetPropertyType.
    /// </summary>
    public override Type GetPropertyType( string propName ) {
      switch( propName ) {
        case "EMConfigurationUid":
          return typeof( System.Guid );
        case "Name":
          return typeof( System.String );
        case "TypeOfFacility":
          return typeof( System.Int16 );
        case "DisplayOrder":
          return typeof( System.Int32 );
        case "StartDate":
          return typeof( System.DateTime );
        case "ReplacedDate":
          return typeof( System.DateTime );
        case "Configuration":
          return typeof( System.String );
        case "Notes":
          return typeof( System.String );
        case "Inactive":
          return typeof( System.Boolean );
        case "UserDefined":
          return typeof( System.Int16 );
        case "LastModifiedByUid":
          return typeof( System.Guid );
        case "LastModifiedDate":
          return typeof( System.DateTime );
        default:
          return base.GetPropertyType( propName );
      }
    }


    public override RelationInfo GetPropertyRelationInfo( string propName ) {
      switch( propName ) {
        default:
          return null;
      }
    }


    /// <summary>
    /// Throws ApplicationException for any name; no property of this entity has an XML root name.
    /// </summary>
    public override string GetXmlPropertyRootName( string propName ) {
      throw new ApplicationException( "Unable to find property " + propName );
    }
  }
}

#endregion
