namespace cyviRix.Prm.BusinessObject
{

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Collections.Specialized;
    using cyviRix.Prm.BusinessObject;
  using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Schema map for the read-only ViewEmployer view. It has one primary key and no relations,
    /// unique indexes or large properties.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewEmployerMap : EntityMap
    {
      /// <summary>
      /// Create an objects of this type
      /// </summary>
      public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
      {
        EntityObjectList<ViewEmployer> eol = new EntityObjectList<ViewEmployer>();
        // A null input gives an empty list instead of an error.
        if (null != list) ((EntityObjectCollection<ViewEmployer>)eol).AddRange(list);
        return (IEntityObjectList)eol;
      } // CreateEntityList

      /// <summary>
      /// The primary key columns
      /// </summary>
      static readonly string[] pkcolumns = { "CorporationUid"};

      /// <summary>
      /// The columns colleciton
      /// </summary>
      static readonly string[] columns = { "CorporationUid", "ExternalID", "Name", "Inactive", "Address", "Address1", "Address2", "City", "State", "Zip", "Phone1", "PhoneNumber", "PhoneType", "InsuranceName", "Notes"};

      /// <summary>
      /// A static init of attribute names collection
      /// </summary>
      static readonly string[] attributes = { "CorporationUid", "ExternalID", "Name", "Inactive", "Address", "Address1", "Address2", "City", "State", "Zip", "Phone1", "PhoneNumber", "PhoneType", "InsuranceName", "Notes"};

      /// <summary>
      /// The relations collection
      /// </summary>
      static readonly String[] relations = { };

      /// <summary>
      /// A static init of the unique indexes
      /// </summary>
      static readonly string[] uniqueindexes = { };

      /// <summary>
      /// A static init of large property names.
      /// </summary>
      static readonly string[] largeProperties = { };

      /// <summary>
      /// A static init of extend properties hash.
      /// </summary>
      static readonly StringDictionary extendedProperties = new StringDictionary();

      /// <summary>
      /// Returns type of object this maps to class class
      /// </summary>
      public override Type ObjectType
      {
        get { return typeof(ViewEmployer); }
      } // ObjectType

      /// <summary>
      /// Returns type of Container object this maps to class class
      /// </summary>
      public override Type ObjectTypeList
      {
        get { return typeof(EntityObjectList<ViewEmployer>); }
      } // ObjectType

      /// <summary>
      /// Returns Database Table name for the Object.
      /// </summary>
      public override string TableName
      {
        get { return "ViewEmployer"; }
      } // TableName

      /// <summary>
      /// Returns array of primary key column. Keys are always strings.
      /// </summary>
      public override string[] PrimaryKeyColumns
      {
        get { return pkcolumns; }
      } // PrimaryKeyColumns

      /// <summary>
      /// Returns array of all column names for the object.
      /// </summary>
      public override string[] Columns
      {
        get { return columns; }
      } // Columns

      /// <summary>
      /// Returns array of all property names for the object.
      /// </summary>
      public override string[] Attributes
      {
        get { return attributes; }
      } // Attributes

      /// <summary>
      /// Get an array of relations for this object.
      /// </summary>
      public override String[] Relations
      {
        get { return relations; }
      } // Relations

      /// <summary>
      /// Gets a list of "large" properties. This is valuable when queries include
      /// enough properties to be included within the intersection of "Columns" - 
      /// "LargeProperties" if the query is constructed for speed. Large properties
      /// may only be loaded within the context of a "large" query, or though a 
      /// demand load action that loads all of "Columns."
      /// </summary>
      public override String[] LargeProperties
      {
        get { return largeProperties; }
      } // LargeProperties

      /// <summary>
      /// The class name map (if any).  Caching to prevent frequent reconstructions.
      /// </summary>
      static readonly IDictionary<object, System.Type> classMaps = null;

      /// <summary>
      /// Get the class name map (if any).
      /// </summary>
      public override IDictionary<object, System.Type> ClassMaps
      {
        // This is always null, so there is no class mapping by discriminator; ClassMapColumn
        // returns null to match.
        get { return classMaps; }
      }

      /// <summary>
      /// Returns if this type represents an SQL view.  "Writing" to this type
      /// of object will cause an exception.
      /// </summary>
      public override bool IsView
      {
        // Marked as a view, so writes are rejected. For that reason the custom command flags below
        // are all false.
        get { return true; }
      } // IsView

      /// <summary>
      /// Returns if this type represents an  UDF (user defined function) view.
      /// "Writing" to this type of object will cause an exception.  
      /// </summary>
      public override bool IsUDFView
      {
        get { return false; }
      } // IsUDFView

      /// <summary>
      /// Updates are performed by stored procedures.
      /// </summary>
      public override bool CustomUpdateCommand
      {
        get { return false; }
      } // CustomUpdateCommand

      /// <summary>
      /// Inserts are performed by stored procedures.
      /// </summary>
      public override bool CustomInsertCommand
      {
        get { return false; }
      } // CustomInsertCommand

      /// <summary>
      /// Deletes are performed by stored procedures.
      /// </summary>
      public override bool CustomDeleteCommand
      {
        get { return false; }
      } // CustomDeleteCommand

      /// <summary>
      /// Return the database suffix for this map.
      /// </summary>
      public override string DatabaseSuffix
      {
        // An empty suffix means the table name is used as it is.
        get { return ""; }
      } // DatabaseSuffix

      /// <summary>
      /// Return the class map column for this map.
      /// </summary>
      public override string ClassMapColumn
      {
        get { return null; }
      } // ClassMapColumn

      /// <summary>
      /// Returns an array of unique index names for this type.  Unique indexes HELP
      /// the system determine uniquness of objects, but are NOT DEFINITIVE "keys".
      /// They are merely there to help with security and gui functions.
      /// </summary>
      public override String[] UniqueIndexes
      {
        get { return uniqueindexes; } 
      } // UniqueIndexes

      /// <summary>
      /// Gets the unique index columns for the unique index.  Throws an exception if the index does not
      /// exist.
      /// </summary>
      /// <param name="uniqueIndex">The unique index name</param>
      /// <returns>The array of column names for the given index</returns>
      public override string[] GetUniqueIndexColumns(string uniqueIndex)
      {
        // There are no unique indexes, so this returns null for every name and never throws.
        return null;
      } // GetUniqueIndexColumns
      
      /// <summary>
      /// Will return any extended properties that are defined for this type.
      /// </summary>
      public override StringDictionary ExtendedProperties
      {
        get { return extendedProperties; }
      } // ExtendedProperties

      /// <summary>
      /// Get information about all relations
      /// </summary>
      /// <returns>Hashlist of RelationInfo instances</returns>
      protected override IDictionary GetRelationInfos()
      {
        IDictionary relations = new Hashtable(0);
        return relations;
      } // GetRelationInfos

      /// <summary>
      /// Gets the implementation of the primary key initializer.
      /// </summary>
      public override IPkInitializer GetPkInitializer()
      {
        // Any key created for this type is a new Guid, which matches CorporationUid's
        // UNIQUEIDENTIFIER type.
        return new NewGuidPkInitializer();
      } // GetPkInitializer

      /// <summary>
      /// Initialize a schema table with the structure of the data to be
      /// stored in the object.  Only the schema should be initialized, no rows.
      /// </summary>
      /// <param name="table">The table </param>
      protected override void WriteBasicSchema (DataTable table)
      {
        DataColumn column;
        column = table.Columns.Add("CorporationUid", typeof(Guid)); 
        // Unique plus the PrimaryKey set at the end means duplicate CorporationUid values are
        // rejected when rows are loaded into the table.
        column.Unique = true;

        column = table.Columns.Add("ExternalID", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("Name", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("Inactive", typeof(Boolean)); 
        column.AllowDBNull = true;

        // Address and Phone1 are kept as serialized XML strings; the custom types parse them when
        // read.
        column = table.Columns.Add("Address", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("Address1", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("Address2", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("City", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("State", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("Zip", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("Phone1", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("PhoneNumber", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("PhoneType", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("InsuranceName", typeof(String)); 
        column.AllowDBNull = true;

        column = table.Columns.Add("Notes", typeof(String)); 
        column.AllowDBNull = true;

        // The primary key is set after all columns are added; the key column has to exist before
        // it can be named here.
        table.PrimaryKey = new DataColumn[] { table.Columns["CorporationUid"] };
      } // WriteBasicSchema


      /// <summary>
      /// Test whether this object has the given column.
      /// </summary>
      /// <param name="propName">The name of the property</param>
      /// <returns>true if this object has the column</returns>
      public override bool HasColumn(string propName)
      {
        // This is a case-sensitive linear scan over the 15 columns, so "corporationuid" returns
        // false.
        foreach (String p in columns)
        {
          if (p == propName)
          {
            return true;
          }
        }
        return false;
      } // HasColumn

      /// <summary>
      /// Tests whether the column is required or not.
      /// </summary>
      /// <param name="propName">The column (property) name to check</param>
      /// <returns>true if the column is required, false otherwise</returns>
      public override bool IsRequired (string propName)
      {
        if (propName == "CorporationUid")
        {
          return true;
        }
        return false;
      } // IsRequired

      /// <summary>
      /// Tests whether the column values should be concealed when in bulk data mode.
      /// </summary>
      /// <param name="propName">The column (property) name to check</param>
      /// <returns>true if the column should be concealed, false otherwise</returns>
      public override bool IsHidden (string propName)
      {
        return false;
      } // IsHidden

      /// <summary>
      /// Tests whether the column is a large property or not.
      /// </summary>
      /// <param name="propName">The column (property) name to check</param>
      /// <returns>true if the column is a large property, false otherwise</returns>
      public override bool IsLargeProperty (string propName)
      {
        return false;
      } // IsLargeProperty

      /// <summary>
      /// If the type is a fixed length character column, returns that value,
      /// otherwise, returns -1
      /// </summary>
      /// <param name="propName">The column (property) name to check</param>
      /// <returns>The length of the given data, -1 if not a string or unknown</returns>
      public override int GetPropertyMaxSize (string propName)
      {
        switch (propName)
        {
          // These lengths are character limits that match the VARCHAR columns. Guid, bit, XML and
          // TEXT columns fall through to -1.
          case "ExternalID": return 25;
          case "Name": return 100;
          case "Address1": return 100;
          case "Address2": return 100;
          case "City": return 35;
          case "State": return 3;
          case "Zip": return 10;
          case "PhoneNumber": return 80;
          case "PhoneType": return 50;
          case "InsuranceName": return 201;
          default: return -1;
        }
      } // GetPropertyMaxSize

      /// <summary>
      /// Gets the property scale (digits right of decimal place) if the
      /// data type is either numberic or decimal.
      /// </summary>
      /// <param name="propName">The column (property) name to check</param>
      /// <returns>The scale in digits, -1 if not numeric or decimal.</returns>
      public override int GetPropertyScale (string propName)
      {
        return -1;
      } // GetPropertyScale

      /// <summary>
      /// Gets the property precision (total number of significant digits, both left
      /// and right of the deimal position), if the data type is either numeric or decimal.
      /// </summary>
      /// <param name="propName">The column (property) name to check</param>
      /// <returns>The precision, -1 if not numeric or decimal.</returns>
      public override int GetPropertyPrecision (string propName)
      {
        return -1;
      } // GetPropertyPrecision

      /// <summary>
      /// Gets DateTime related database behavior for the given property.
      /// </summary>
      /// <param name="propName">The column (property) name to check</param>
      /// <returns>The DateTimeBehavior information</returns>
      public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName)
      {
        // Every property reports Instant, even though this view has no date columns.
        return DateTimeBehavior.None;
      } // GetPropertyDateTimeBehavior

      /// <summary>
      /// Gets the data type name as a string for the underlying database, including any
      /// size, scale or precision information.
      /// </summary>
      /// <param name="propName">The column (property) name to check</param>
      /// <returns>The name of the property type</returns>
      public override String GetPropertyTypeName (string propName)
      {
        switch (propName)
        {
          case "CorporationUid": return "UNIQUEIDENTIFIER";
          case "ExternalID": return "VARCHAR";
          case "Name": return "VARCHAR";
          case "Inactive": return "BIT";
          case "Address": return "XML";
          case "Address1": return "VARCHAR";
          case "Address2": return "VARCHAR";
          case "City": return "VARCHAR";
          case "State": return "VARCHAR";
          case "Zip": return "VARCHAR";
          case "Phone1": return "XML";
          case "PhoneNumber": return "VARCHAR";
          case "PhoneType": return "VARCHAR";
          case "InsuranceName": return "VARCHAR";
          case "Notes": return "TEXT";
          // Unknown names throw here, whereas GetPropertyType passes them on to the base class.
          default: throw new System.ApplicationException(string.Format("Unable to find property {0}", propName));
        }
      } // GetPropertyTypeName

      /// <summary>
      /// Returns the programmatic type of the column (property).
      /// </summary>
      /// <param name="propName">The column (property) name to check</param>
      /// <returns>The underlying type</returns>
      public override Type GetPropertyType (string propName) 
      {
        switch (propName)
        {
          case "CorporationUid": return typeof(Guid);
          case "ExternalID": return typeof(String);
          case "Name": return typeof(String);
          case "Inactive": return typeof(Boolean);
          case "Address": return typeof(Address);
          case "Address1": return typeof(String);
          case "Address2": return typeof(String);
          case "City": return typeof(String);
          case "State": return typeof(String);
          case "Zip": return typeof(String);
          case "Phone1": return typeof(Phone);
          case "PhoneNumber": return typeof(String);
          case "PhoneType": return typeof(String);
          case "InsuranceName": return typeof(String);
          case "Notes": return typeof(String);
          default: return base.GetPropertyType(propName);
        }
      } // GetPropertyType

      /// <summary>
      /// Returns the programmatic relation info of the column (property).
      /// </summary>
      /// <param name="propName">The column (property) name to check</param>
      /// <returns>The relation info</returns>
      public override RelationInfo GetPropertyRelationInfo(string propName) 
      { 
        return null;
      } // GetPropertyRelationInfo

      /// <summary>
      /// Returns the (XML) root node name for the given object type.
      /// </summary>
      /// <param name="propName">The name of the property that is of custom type.</param>
      /// <returns>The root name for the given object</returns>
      public override string GetXmlPropertyRootName (string propName)
      {
        switch (propName)
        {
          // Only the two custom-type properties have an XML root name; any other name throws.
          case "Address": return AddressBase.RootName;
          case "Phone1": return PhoneBase.RootName;
          default: throw new System.ApplicationException(string.Format("Unable to find property {0}", propName));
        }
      } // GetXmlPropertyRootName

    }
}
