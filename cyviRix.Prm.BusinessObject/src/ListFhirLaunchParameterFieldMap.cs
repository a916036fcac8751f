/*
 * Describes the ListFhirLaunchParameterField table to the Neo entity framework. It gives seven
 * columns, a single Guid key made from a new Guid, and per-column SQL types, CLR types, sizes and
 * required flags. The entity class in ListFhirLaunchParameterFieldBase reads and writes the same
 * column names, so the names in both places must match exactly. The map declares no relations,
 * unique indexes, large properties or class maps.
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
  public class ListFhirLaunchParameterFieldMap : EntityMap {

    /// <summary>
    /// A null source gives an empty typed list, never null.
    /// </summary>
    public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) {
      EntityObjectList<ListFhirLaunchParameterField> ret = new EntityObjectList<ListFhirLaunchParameterField>();
      if ( list != null ) ret.AddRange( list );
      return ret;
    }

    public override Type ObjectType {
      get {
        return typeof( ListFhirLaunchParameterField );
      }
    }

    public override Type ObjectTypeList {
      get {
        return typeof( EntityObjectList<ListFhirLaunchParameterField> );
      }
    }

    public override string TableName {
      get {
        return "ListFhirLaunchParameterField";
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

    private static readonly string[] pkcolumns = new string[] { "FhirLaunchParameterFieldUid" };
    /// <summary>
    /// The names and order match WriteBasicSchema and the entity's property switches. HasColumn
    /// answers only from this array.
    /// </summary>
    private static readonly string[] columns = new string[] { "FhirLaunchParameterFieldUid", "Inactive", "Name", "ContextType", "UserDefined", "LastModifiedDate", "SqlTemplate" };
    private static readonly string[] attributes = new string[] { "FhirLaunchParameterFieldUid", "Inactive", "Name", "ContextType", "UserDefined", "LastModifiedDate", "SqlTemplate" };
    private static readonly string[] relations = new string[] {  };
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
    /// Static and initially empty; it is shared by all instances of this map.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }


    protected override IDictionary GetRelationInfos() {
      IDictionary ret = new Hashtable( 0 );
      return ret;
    }

    private static readonly IDictionary<object,Type> classMaps = null;


    /// <summary>
    /// Keys come from a new Guid. The entity constructor also fills in a Guid if the key column is
    /// still DBNull.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
      return new NewGuidPkInitializer();
    }


    /// <summary>
    /// ContextType and SqlTemplate are the nullable columns, matching the two names IsRequired
    /// leaves false. AllowDBNull already defaults to true for a DataColumn, so the DataTable itself
    /// does not reject DBNull in the other columns. Setting PrimaryKey does make the key column
    /// non-nullable and unique.
    /// </summary>
    protected override void WriteBasicSchema( DataTable table ) {
      DataColumn col;
      col = table.Columns.Add( "FhirLaunchParameterFieldUid", typeof( System.Guid ) );
      col.Unique = true;
      col = table.Columns.Add( "Inactive", typeof( System.Boolean ) );
      col = table.Columns.Add( "Name", typeof( System.String ) );
      col = table.Columns.Add( "ContextType", typeof( System.String ) ); col.AllowDBNull = true;
      col = table.Columns.Add( "UserDefined", typeof( System.Int16 ) );
      col = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
      col = table.Columns.Add( "SqlTemplate", typeof( System.String ) ); col.AllowDBNull = true;
      table.PrimaryKey = new DataColumn[] { table.Columns["FhirLaunchParameterFieldUid"] };
    }



    /// <summary>
    /// Exact, case-sensitive match: "SqlTemplate" is found, but "sqltemplate" is not.
    /// </summary>
    public override bool HasColumn( String propName ) {
      foreach ( string col in columns ) {
        if ( col == propName )
          return true;
      }
      return false;
    }


    /// <summary>
    /// These five names are exactly the columns the entity constructor defaults or IsComplete
    /// checks. Name has no default, so a new object stays incomplete until Name is set.
    /// </summary>
    public override bool IsRequired( string propName ) {
      switch( propName ) {
        case "FhirLaunchParameterFieldUid":
          return true;
        case "Inactive":
          return true;
        case "Name":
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
    /// Name and ContextType are limited to 50 characters. SqlTemplate, although NVARCHAR, gets -1
    /// like every other name.
    /// </summary>
    public override int GetPropertyMaxSize( string propName ) {
      switch( propName ) {
        case "Name":
          return 50;
        case "ContextType":
          return 50;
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
    /// 3 digits, the width of 255, the largest TINYINT value, which is the SQL type
    /// GetPropertyTypeName reports for UserDefined.
    /// </summary>
    public override int GetPropertyPrecision( string propName ) {
      switch( propName ) {
        case "UserDefined":
          return 3;
        default:
          return -1;
      }
    }


    /// <summary>
    /// Both branches return DateTimeBehavior.None. The UTC conversion for LastModifiedDate happens
    /// in the entity's property, not through this setting.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) {
      switch( propName ) {
        case "LastModifiedDate":
          return DateTimeBehavior.None;
        default:
          return DateTimeBehavior.None;
      }
    }


    /// <summary>
    /// Unknown names throw ApplicationException, whereas GetPropertyType passes them to the base
    /// class.
    /// </summary>
    public override string GetPropertyTypeName( string propName ) {
      switch( propName ) {
        case "FhirLaunchParameterFieldUid":
          return "UNIQUEIDENTIFIER";
        case "Inactive":
          return "BIT";
        case "Name":
          return "VARCHAR";
        case "ContextType":
          return "VARCHAR";
        case "UserDefined":
          return "TINYINT";
        case "LastModifiedDate":
          return "DATETIME";
        case "SqlTemplate":
          return "NVARCHAR";
        default:
          throw new ApplicationException( "Unable to find property " +  propName );
      }
    }


    public override Type GetPropertyType( string propName ) {
      switch( propName ) {
        case "FhirLaunchParameterFieldUid":
          return typeof( System.Guid );
        case "Inactive":
          return typeof( System.Boolean );
        case "Name":
          return typeof( System.String );
        case "ContextType":
          return typeof( System.String );
        case "UserDefined":
          return typeof( System.Int16 );
        case "LastModifiedDate":
          return typeof( System.DateTime );
        case "SqlTemplate":
          return typeof( System.String );
        default:
          return base.GetPropertyType( propName );
      }
    }


    /// <summary>
    /// No column is a relation, so every name yields null, in line with the empty relations array
    /// and GetRelationInfos.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo( string propName ) {
      switch( propName ) {
        default:
          return null;
      }
    }


    /// <summary>
    /// Throws ApplicationException for any name; this entity declares no XML root names.
    /// </summary>
    public override string GetXmlPropertyRootName( string propName ) {
      throw new ApplicationException( "Unable to find property " + propName );
    }
  }
}

#endregion
