/*
 * Describes the ListPhoneType table to the entity framework and gives typed access to its rows.
 * ListPhoneTypeMap answers metadata questions (table name, key, columns, nullability, sizes, SQL
 * and CLR types) from static arrays and per-property switch statements over the same nine column
 * names. It also builds a DataTable schema keyed on PhoneTypeUid and gives new rows Guid keys.
 * ListPhoneTypeFactory wraps the generic table factory, casting its untyped results to
 * ListPhoneType or typed lists and building Qualifiers from format strings before delegating.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data.Common;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ListPhoneTypeMap : EntityMap
  {
  
  /// <summary>
  /// Wraps any sequence of entities in a typed list; a null argument yields an empty list rather
  /// than an exception.
  /// </summary>
  public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
  {
    EntityObjectList<ListPhoneType> l = new EntityObjectList<ListPhoneType>();
    if ( list != null )
		l.AddRange(list);
	  return l;
  }

  //--------------------------------------------------------------------
  // static members
  //--------------------------------------------------------------------

  static readonly string[] pkcolumns = { "PhoneTypeUid" };
  /// <summary>
  /// columns and attributes hold the same nine names in the same order. HasColumn and the switches
  /// below repeat these names, so adding a column means updating the arrays and every switch
  /// together.
  /// </summary>
  static readonly string[] columns = { "PhoneTypeUid",  "ExternalID",  "Name",  "Notes",  "SmsEnabledDefault",  "Inactive",  "LastModifiedByUid",  "LastModifiedDate",  "UserDefined" };
  static readonly string[] attributes = { "PhoneTypeUid",  "ExternalID",  "Name",  "Notes",  "SmsEnabledDefault",  "Inactive",  "LastModifiedByUid",  "LastModifiedDate",  "UserDefined" };
  static readonly string[] relations = { };
  

  static readonly string[] uniqueindexes = { };
  
  static readonly string[] largeProperties = { };
  
  /// <summary>
  /// Shared by all map instances; nothing here adds entries, so it stays empty.
  /// </summary>
  static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();




public override Type ObjectType
{
  get { return typeof( ListPhoneType ); }
}

public override Type ObjectTypeList
{
  get { return typeof( EntityObjectList<ListPhoneType> ); }
}

  public override string TableName { get { return "ListPhoneType"; } }
  public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
  public override string[] Columns { get { return columns; } }
  public override string[] Attributes { get { return attributes; } }
  public override string[] Relations { get { return relations; } }
  public override string[] LargeProperties { get { return largeProperties; } }

  /// <summary>
  /// Null together with the null ClassMapColumn means rows of this table map to the single
  /// ListPhoneType class.
  /// </summary>
  static readonly IDictionary<object, Type> classMaps = null;
  public override IDictionary<object, Type> ClassMaps
  {
    get
    {
      return classMaps;
    }
  }

  public override bool IsView { get { return false; } }
  public override bool IsUDFView { get { return false; } }
  public override bool CustomUpdateCommand { get { return false; } }
  public override bool CustomInsertCommand { get { return false; } }
  public override bool CustomDeleteCommand { get { return false; } }
  public override string DatabaseSuffix { get { return ""; } }
  public override string ClassMapColumn { get { return null; } }
  
  public override string[] UniqueIndexes { get { return uniqueindexes; } }
  /// <summary>
  /// Returns null for any name, consistent with the empty uniqueindexes array.
  /// </summary>
  public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
  public override StringDictionary ExtendedProperties { get {return extendedProperties;} }
  
  protected override System.Collections.IDictionary GetRelationInfos()
  {
    // A new empty table is built on each call, since this entity declares no relations.
    System.Collections.IDictionary infos = new Hashtable(0);
    return infos;
  }

  //--------------------------------------------------------------------
  // GetPkInitializer
  //--------------------------------------------------------------------
  public override IPkInitializer GetPkInitializer()
  {
    // Keys for new objects come from NewGuidPkInitializer, matching the Guid type of PhoneTypeUid.
    return new NewGuidPkInitializer();
  }

  //--------------------------------------------------------------------
  // WriteSchemHelper
  //--------------------------------------------------------------------
  
  protected override void WriteBasicSchema( DataTable table )
  {
    DataColumn column;

    column = table.Columns.Add("PhoneTypeUid", typeof(System.Guid));
    column.Unique = true;

    // Only ExternalID, Notes and LastModifiedByUid are set nullable here, the same three that
    // IsRequired reports as optional.
    column = table.Columns.Add("ExternalID", typeof(string));
    column.AllowDBNull = true;

    column = table.Columns.Add("Name", typeof(string));

    column = table.Columns.Add("Notes", typeof(string));
    column.AllowDBNull = true;

    column = table.Columns.Add("SmsEnabledDefault", typeof(bool));

    column = table.Columns.Add("Inactive", typeof(bool));

    column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
    column.AllowDBNull = true;

    column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
    column = table.Columns.Add("UserDefined", typeof(System.Int16));
    // Setting PrimaryKey makes ADO.NET enforce a unique, non-null PhoneTypeUid. It must follow the
    // Add call that creates that column.
    table.PrimaryKey = new DataColumn[] { table.Columns["PhoneTypeUid"] };
    
  }
  /// <summary>
  /// Linear, case-sensitive scan of the nine column names: "Name" returns true, while "name"
  /// returns false.
  /// </summary>
  public override bool HasColumn(string propName)
  {
    foreach ( string col in columns )
      if ( col == propName )
        return true;
    return false;
  }


  /// <summary>
  /// Six of the nine columns are required. ExternalID, Notes, LastModifiedByUid and any unknown
  /// name fall to the default and return false.
  /// </summary>
  public override bool IsRequired(string propName)
  {
    switch(propName)
    {
      case("PhoneTypeUid"):
        return true;
      case("Name"):
        return true;
      case("SmsEnabledDefault"):
        return true;
      case("Inactive"):
        return true;
      case("LastModifiedDate"):
        return true;
      case("UserDefined"):
        return true;
      default:
        return false;
    }
  }
  
  /// <summary>
  /// Only the default branch exists, so every property, known or not, is visible.
  /// </summary>
  public override bool IsHidden(string propName)
  {
    switch(propName)
    {
      default:
        return false;
    }
  }
  
  /// <summary>
  /// No property is large, matching the empty largeProperties array.
  /// </summary>
  public override bool IsLargeProperty( string propName )
  {
    switch( propName )
    {
        default:
        return false;
    }
  }

  /// <summary>
  /// ExternalID is limited to 25 and Name to 50. Every other name, including unknown ones, gets -1.
  /// </summary>
  public override int GetPropertyMaxSize( string propName )
  {
    switch( propName )
    {
      case( "ExternalID" ):
        return 25;
       case( "Name" ):
        return 50;
        default:
        return ( -1 );
    }
  }

  public override int GetPropertyScale( string propName )
  {
    switch( propName )
    {
        default:
        return ( -1 );
    }
  }

  /// <summary>
  /// Only UserDefined reports a precision, 3. All other names get -1.
  /// </summary>
  public override int GetPropertyPrecision( string propName )
  {
    switch( propName )
    {
      case( "UserDefined" ):
        return 3;
        default:
        return ( -1 );
    }
  }

  /// <summary>
  /// Both branches return None, so the result is the same for every name.
  /// </summary>
  public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
  {
    switch( propName )
    {
        case( "LastModifiedDate" ):
        return DateTimeBehavior.None;
        default:
        return DateTimeBehavior.None;
    }
  }

  /// <summary>
  /// Unknown names throw here rather than falling back, so GetPropertyTypeName("Phone") raises
  /// "Unable to find property Phone". GetPropertyType below defers to the base class instead.
  /// </summary>
  public override string GetPropertyTypeName(string propName)
  {
    switch(propName)
    {
      case ( "PhoneTypeUid"):
        return "UNIQUEIDENTIFIER";
      case ( "ExternalID"):
        return "VARCHAR";
      case ( "Name"):
        return "VARCHAR";
      case ( "Notes"):
        return "TEXT";
      case ( "SmsEnabledDefault"):
        return "BIT";
      case ( "Inactive"):
        return "BIT";
      case ( "LastModifiedByUid"):
        return "UNIQUEIDENTIFIER";
      case ( "LastModifiedDate"):
        return "DATETIME";
      case ( "UserDefined"):
        return "TINYINT";
      default:
        throw new System.ApplicationException("Unable to find property " + propName);
    }
  }

  /// <summary>
  /// CLR types for the nine columns. Any other name is passed to the base implementation.
  /// </summary>
  public override Type GetPropertyType(string propName)
  {
    switch(propName)
    {
      case ( "PhoneTypeUid"):
        return typeof(System.Guid);
      case ( "ExternalID"):
        return typeof(string);
      case ( "Name"):
        return typeof(string);
      case ( "Notes"):
        return typeof(string);
      case ( "SmsEnabledDefault"):
        return typeof(bool);
      case ( "Inactive"):
        return typeof(bool);
      case ( "LastModifiedByUid"):
        return typeof(System.Guid);
      case ( "LastModifiedDate"):
        return typeof(System.DateTime);
      case ( "UserDefined"):
        return typeof(System.Int16);
      default:
        return base.GetPropertyType(propName);
    }
  }

  /// <summary>
  /// Returns null for every name, since the map has no relations.
  /// </summary>
  public override RelationInfo GetPropertyRelationInfo(string propName)
  {
    switch (propName)
    {
      default:
        return null;
    }
  }

  /// <summary>
  /// With no cases, every call throws an ApplicationException naming the property.
  /// </summary>
  public override string GetXmlPropertyRootName(string propName)
  {
    switch(propName)
    {
      default:
        throw new System.ApplicationException("Unable to find property " + propName);
    }
  }
  }

  [ExcludeFromCodeCoverage]
  public class ListPhoneTypeFactory : ObjectFactoryTable<ListPhoneType>
  {
    /// <summary>
    /// The context is handed to the base factory. ReplaceEntityList below also reads it through
    /// Context.
    /// </summary>
    public ListPhoneTypeFactory(ObjectContext context)
      : base(context)
    {
    }

    /// <summary>
    /// Hides the base method to return ListPhoneType. The cast throws InvalidCastException if the
    /// base returns another type.
    /// </summary>
    public new ListPhoneType CreateObject(Guid pkvalue)
    {
      return (ListPhoneType)base.CreateObject(pkvalue);
    }

    /// <summary>
    /// Delegates to the base ReloadObject with the given key and casts the result.
    /// </summary>
    public new ListPhoneType ReplaceObject(Guid arg0)
    {
      return (ListPhoneType)base.ReloadObject(arg0);
    }

    /// <summary>
    /// Wraps the Guid in a one-element key array, matching the single primary key column
    /// PhoneTypeUid.
    /// </summary>
    public new ListPhoneType FindObject(Guid arg0)
    {
      return (ListPhoneType)FindObject(new object[] { arg0 });
    }

    public new IEntityObjectList<ListPhoneType> Find(Qualifier q)
    {
      return base.Find(q);
    }
    
    /// <summary>
    /// Builds a Qualifier from the format string and its parameters, then runs the base Find.
    /// </summary>
    public IEntityObjectList<ListPhoneType> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Runs the named stored procedure with the given arguments. The cast fails if the base returns
    /// a list of another type.
    /// </summary>
    public IEntityObjectList<ListPhoneType> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListPhoneType>)base.FindStoredProcedure(sSPName, args);
    }

    public new IEntityObjectList<ListPhoneType> FindAllObjects()
    {
      return (IEntityObjectList<ListPhoneType>)base.FindAllObjects();
    }
    
    /// <summary>
    /// Goes through the object context rather than the base factory, then casts the result to the
    /// typed list.
    /// </summary>
    public new IEntityObjectList<ListPhoneType> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListPhoneType>)this.Context.ReplaceEntityList(sSPName, args);
    }
    
    /// <summary>
    /// Formats the qualifier the same way as Find and passes limit through unchanged to the base
    /// FindWithLimit.
    /// </summary>
    public new IEntityObjectList<ListPhoneType> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListPhoneType>)base.FindWithLimit( limit, q );
    }
  }

}
