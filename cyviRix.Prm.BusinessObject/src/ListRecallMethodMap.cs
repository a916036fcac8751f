using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Entity Map for ListRecallMethod
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListRecallMethodMap : EntityMap
  {

    #region methods

    public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ListRecallMethod> l = new EntityObjectList<ListRecallMethod>();
      // A null source produces an empty list rather than an exception.
      if (list != null)
      {
       l.AddRange(list);
      }
        return l;
    }
    #endregion

    #region properties

    /// <summary>
    /// Gets the type of the entity object
    /// </summary>
    public override Type ObjectType
    {
      get { return typeof(ListRecallMethod); }
    }
    /// <summary>
    /// Gets the type of the entity object list
    /// </summary>
    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ListRecallMethod>); }
    }
    /// <summary>
    /// Gets the name of the underlying database table
    /// </summary>
    public override string TableName
    {
      get { return "ListRecallMethod"; }
    }

    /// <summary>
    /// The key is the single Guid column, which is why the factory's CreateObject, ReplaceObject
    /// and FindObject each take exactly one Guid.
    /// </summary>
    static readonly string[] pkcolumns = { "RecallMethodUid" };

    /// <summary>
    /// Gets a collection of the underlying primary key column names as strings
    /// </summary>
    public override string[] PrimaryKeyColumns
    {
      get
      {
        return pkcolumns;
      }
    }

    /// <summary>
    /// These names must match the DataRow column names used by the entity base class and
    /// WriteBasicSchema exactly. HasColumn and the schema rely on this list.
    /// </summary>
    static readonly string[] columns = { "RecallMethodUid", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
    /// <summary>
    /// Gets a collection of the underlying column names as strings
    /// </summary>
    public override string[] Columns
    {
      get
      {
        return columns;
      }
    }

    /// <summary>
    /// Attribute names are identical to column names, so GetProperty and SetProperty use the same
    /// strings for both.
    /// </summary>
    static readonly string[] attributes = { "RecallMethodUid", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
    /// <summary>
    /// Gets a collection of the underlying property names as strings
    /// </summary>
    public override string[] Attributes
    {
      get
      {
        return attributes;
      }
    }

    /// <summary>
    /// This is empty, so the entity exposes no relation properties of its own.
    /// </summary>
    static readonly string[] relations = { };
    /// <summary>
    /// Gets a collection of the relation names for this entity
    /// </summary>
    public override string[] Relations
    {
      get
      {
        return relations;
      }
    }
    static readonly string[] uniqueindexes = { };
    static readonly string[] largeProperties = { };

    /// <summary>
    /// Gets a collection of the names of large properties
    /// </summary>
    public override string[] LargeProperties
    {
      get
      {
        return largeProperties;
      }
    }

    static readonly System.Collections.Specialized.StringDictionary extendedProperties = new StringDictionary();
    #region runtime class mapping
    /// <summary>
    /// This is null rather than an empty dictionary: the entity has no runtime class mapping, and
    /// ClassMapColumn is null as well.
    /// </summary>
    static readonly IDictionary<object, Type> classMaps = null;

    /// <summary>
    /// Gets a dictionary that maps objects to types at runtime
    /// </summary>
    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }

    #endregion runtime class mapping

    /// <summary>
    /// Gets the IsView value - always false
    /// </summary>
    public override bool IsView
    {
      get { return false; }
    }
    /// <summary>
    /// Gets the IsUDFView value - always false
    /// </summary>
    public override bool IsUDFView
    {
      get { return false; }
    }
    /// <summary>
    /// Gets the CustomUpdateCommand value - always false
    /// </summary>
    public override bool CustomUpdateCommand
    {
      get { return false; }
    }
    /// <summary>
    /// Gets the CustomInsertCommand value - always false
    /// </summary>
    public override bool CustomInsertCommand
    {
      get { return false; }
    }
    /// <summary>
    /// Gets the CustomDeleteCommand value - always false
    /// </summary>
    public override bool CustomDeleteCommand
    {
      get { return false; }
    }
    /// <summary>
    /// Gets the Database Suffix - empty string
    /// </summary>
    public override string DatabaseSuffix
    {
      // An empty suffix means the table name is used without any suffix.
      get { return ""; }
    }

    /// <summary>
    /// Gets the name of the column used to map to the Class Type - null
    /// </summary>
    public override string ClassMapColumn
    {
      get { return null; }
    }

    /// <summary>
    /// Gets a collection of unique indexes
    /// </summary>
    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }

    /// <summary>
    /// Gets a collection of the column names in a given unique index
    /// </summary>
    /// <param name="uniqueIndex">Name of the index</param>
    /// <returns>String collection of names of columns in the index</returns>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      // This always returns null because the entity has no unique indexes, so callers must handle
      // null rather than an empty array.
      return null;
    }

    /// <summary>
    /// Gets a string dictionary of extended properties
    /// </summary>
    public override StringDictionary ExtendedProperties
    {
      get
      {
          return extendedProperties;
      }
    }

    #endregion

    #region relation info

    /// <summary>
    /// Gets the relation info for this entity
    /// </summary>
    /// <returns></returns>
    protected override IDictionary GetRelationInfos()
    {
      // The table has no relations, so the relation info is an empty table sized to zero.
      IDictionary ht = new Hashtable(0);
      return ht;
    }
	
	public override IPkInitializer GetPkInitializer() 
	{
  // New keys come from a fresh Guid. The entity constructor also fills RecallMethodUid with
  // Guid.NewGuid() when the row arrives with DBNull, so a created record always has a key.
  return new NewGuidPkInitializer();
	}

    #endregion

    #region Schema

    /// <summary>
    /// Creates the basic schema for the database table
    /// </summary>
    /// <param name="table">The name of the table to build the schema for</param>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn dc;
      dc = table.Columns.Add("RecallMethodUid", typeof(System.Guid));
      // Marking the column Unique is redundant once it becomes the primary key below, but it
      // rejects duplicate Guids as soon as the column exists.
      dc.Unique = true;
// Only the optional columns set AllowDBNull explicitly. SetProperty writes DBNull into these when
// it is given null.
dc = table.Columns.Add("ExternalID", typeof(string)); dc.AllowDBNull = true;
dc = table.Columns.Add("Name", typeof(string));
dc = table.Columns.Add("Notes", typeof(string)); dc.AllowDBNull = true;
dc = table.Columns.Add("Inactive", typeof(bool));
dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); dc.AllowDBNull = true;
dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
dc = table.Columns.Add("UserDefined", typeof(short));

      // The primary key is set after all columns are added so that the key column is already
      // present in the table.
      table.PrimaryKey = new DataColumn[] {
        table.Columns["RecallMethodUid"] };
    }

    /// <summary>
    /// Determines whether the given property name is used for the underlying datastore
    /// </summary>
    /// <param name="propName">Name of the property to test</param>
    /// <returns>true if the property exists for this entity, false if not</returns>
    public override bool HasColumn(string propName)
    {
      // The comparison is ordinal and case-sensitive, so "name" is not found while "Name" is.
      foreach (string column in columns)
      {
        if (column == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Determines whether the given property name is required
    /// </summary>
    /// <param name="propName">Name of the property to test</param>
    /// <returns>true if the property exists is required and should not be null</returns>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "RecallMethodUid": return true;
        case "Name": return true;
        case "Inactive": return true;
        // LastModifiedDate is required here even though it is a DateTime. New rows get
        // DateTime.UtcNow in the entity constructor, so a fresh record satisfies this without the
        // caller setting it.
        case "LastModifiedDate": return true;
        case "UserDefined": return true;
      }
        return false;
    }

    /// <summary>
    /// Determines whether the given property is hidden from the user.  Hidden
    /// properties are not displayed by default in an object browser implementation
    /// </summary>
    /// <param name="propName">Name of the property to check</param>
    /// <returns>true if the property is considered hidden, false otherwise</returns>
    public override bool IsHidden(string propName)
    {
      return false;
    }

    /// <summary>
    /// Determines whether the given property is a large property.  For example,
    /// large properties may not be retrieved by a standard Select query.
    /// </summary>
    /// <param name="propName">Name of the property to check</param>
    /// <returns>true if the property should be considered a "large" property, false otherwise</returns>
    public override bool IsLargeProperty(string propName)
    {
      return false;
    }

    /// <summary>
    /// Returns the max size for the given propName, or -1 if it is not a string type property
    /// </summary>
    /// <param name="propName">Name of the property to get the size for</param>
    public override int GetPropertyMaxSize(string propName)
    {
      switch(propName)
      {
      case "ExternalID":
        // These sizes match the VARCHAR columns. Notes is TEXT and falls through to -1, so no
        // length is reported for it.
        return 25;
      case "Name":
        return 50;
      }

      // -1 means there is no size limit, and it is also returned for names that are not
      // properties.
      return -1;
    }

    /// <summary>
    /// Returns the scale for the given propName, or -1 if it is not numeric with a decimal
    /// </summary>
    /// <param name="propName">Name of the property to get the scale for</param>
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }

    /// <summary>
    /// Returns the precision for the given propName, or -1 if it is not numeric
    /// </summary>
    /// <param name="propName">Name of the property to get the precision for</param>
    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
      // A precision of 3 digits matches the TINYINT column rather than the short property type, so
      // range checks built on this allow at most three digits, for example 255.
      case "UserDefined": return 3;
      }
      return -1;
    }

    /// <summary>
    /// Gets Localized/UTC behavior for the given propName, or none if not a DateTime type property
    /// </summary>
    /// <param name="propName">Name of the property</param>
    /// <returns>DateTime behavior value</returns>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch(propName)
      {
      // LastModifiedDate is stored in UTC. The entity getter converts it to local time and the
      // setter converts it back. DateTime.MinValue is passed through unconverted, so an unset date
      // is never shifted by the time zone offset.
      case "LastModifiedDate": return DateTimeBehavior.Utc;
      }
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Gets the Database Type Name for a column type
    /// </summary>
    /// <param name="propName">Name of the property</param>
    /// <returns>Database type name</returns>
    public override string GetPropertyTypeName(string propName)
    {
      switch(propName)
      {
      case "RecallMethodUid": return "UNIQUEIDENTIFIER" ;
      case "ExternalID": return "VARCHAR" ;
      case "Name": return "VARCHAR" ;
      case "Notes": return "TEXT" ;
      case "Inactive": return "BIT" ;
      case "LastModifiedByUid": return "UNIQUEIDENTIFIER" ;
      case "LastModifiedDate": return "DATETIME" ;
      // UserDefined is a short in code but a TINYINT in the database. The constructor default of 1
      // fits, but any value outside what TINYINT holds passes the short setter and only fails when
      // it reaches the database.
      case "UserDefined": return "TINYINT" ;
      // Unknown names throw here, whereas GetPropertyType below defers to the base class for them.
      default: throw new System.ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Gets the Property Type for a given propName
    /// </summary>
    /// <param name="propName">Name of the property</param>
    /// <returns>The System.Type for that column</returns>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
      case "RecallMethodUid": return typeof(System.Guid);
      case "ExternalID": return typeof(string);
      case "Name": return typeof(string);
      case "Notes": return typeof(string);
      case "Inactive": return typeof(bool);
      case "LastModifiedByUid": return typeof(System.Guid);
      case "LastModifiedDate": return typeof(System.DateTime);
      case "UserDefined": return typeof(short);
      }
      // Names not handled above, such as relations on a subclass, are resolved by the base map.
      return base.GetPropertyType(propName);
    }

    /// <summary>
    /// Gets the RelationInfo object for a given property, or null if
    /// it is not a foreign key
    /// </summary>
    /// <param name="propName">Name of the property</param>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      return null;
    }

    /// <summary>
    /// Get the XML name for a given field when serializing
    /// Only needed when XmlName is set to something different
    /// than the Column Name.
    /// </summary>
    /// <param name="propName"></param>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch(propName)
      {
      // No property has a separate XML name, so every call ends in the exception.
      default: throw new System.ApplicationException("Unable to find property " + propName);
      }
    }


    #endregion Schema
  } // ListRecallMethodMap
}
