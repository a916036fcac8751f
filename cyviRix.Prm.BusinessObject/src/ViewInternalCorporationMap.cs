/*
 * Describes the ViewInternalCorporation view to the mapping layer: its table name, its thirteen
 * columns, the single Guid key CorporationUid, and per-column metadata looked up by name.
 * WriteBasicSchema builds the in-memory DataTable that entity rows live in. The static arrays at
 * the end back the Columns, Attributes and PrimaryKeyColumns properties and match the column order
 * used in that schema. The map declares a view with no relations, unique indexes, large properties
 * or class maps, and with no custom insert, update or delete commands. Address and Phone1 are held
 * as strings in the table, declared as XML for the database, and typed as Address and Phone
 * objects.
 */
#region namespaces

using System;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

#pragma warning disable CS1591

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ViewInternalCorporationMap : EntityMap
  {
   #region EntityMap overrides

   /// <summary>
   /// Wraps any sequence of entity objects in a typed EntityObjectList. A null sequence gives an
   /// empty list rather than an error.
   /// </summary>
   public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
   {
    EntityObjectList<ViewInternalCorporation> typedList = new EntityObjectList<ViewInternalCorporation>();
    if ( list != null )
    {
     typedList.AddRange( list );
    }
    return typedList;
   }

   public override Type ObjectType
   {
    get { return typeof( ViewInternalCorporation ); }
   }

   public override Type ObjectTypeList
   {
    get { return typeof( EntityObjectList<ViewInternalCorporation> ); }
   }

   public override string TableName
   {
    get { return "ViewInternalCorporation"; }
   }

   public override string[] PrimaryKeyColumns
   {
      get { return pkcolumns; }
   }

   public override string[] Columns
   {
      get { return columns; }
   }

   public override string[] Attributes
   {
      get { return attributes; }
   }

   public override string[] Relations
   {
      get { return relations; }
   }

   public override string[] LargeProperties
   {
      get { return largeProperties; }
   }

   /// <summary>
   /// Returns the static classMaps field, which is null; ClassMapColumn is also null.
   /// </summary>
   public override IDictionary<object, Type> ClassMaps
   {
      get { return classMaps; }
   }   

   public override bool IsView
   {
      get { return true; }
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
      get { return uniqueindexes; }
   }

   /// <summary>
   /// Returns null for every index name, which is consistent with UniqueIndexes being empty.
   /// </summary>
   public override string[] GetUniqueIndexColumns(string uniqueIndex)
   {
      return null;
   }

   public override StringDictionary ExtendedProperties
   {
      get { return extendedProperties; }
   }

   protected override IDictionary GetRelationInfos()
   {
    // Each call builds a new, empty Hashtable, because the view has no relations.
    Hashtable relationInfos = new Hashtable( 0 );
    return relationInfos;
   }

   public override IPkInitializer GetPkInitializer()
   {
     // Each call returns a new NewGuidPkInitializer for the Guid key column.
     return new NewGuidPkInitializer();
   }

   /// <summary>
   /// Adds the columns in the same order as the columns array. Address and Phone1 are String
   /// columns because they hold the serialized text that the entity's Validate writes. Setting the
   /// primary key makes CorporationUid unique and non-null. Name and Inactive do not set
   /// AllowDBNull here; whether they are required is reported by IsRequired.
   /// </summary>
   protected override void WriteBasicSchema( DataTable table )
   {
    DataColumn col;
    col = table.Columns.Add( "CorporationUid", typeof( System.Guid) ); 
    col.Unique = true;
    col = table.Columns.Add( "ExternalID", typeof( System.String) ); 
    col.AllowDBNull = true;
    col = table.Columns.Add( "Name", typeof( System.String) ); 
    col = table.Columns.Add( "Address", typeof( System.String) ); 
    col.AllowDBNull = true;
    col = table.Columns.Add( "Address1", typeof( System.String) ); 
    col.AllowDBNull = true;
    col = table.Columns.Add( "Address2", typeof( System.String) ); 
    col.AllowDBNull = true;
    col = table.Columns.Add( "City", typeof( System.String) ); 
    col.AllowDBNull = true;
    col = table.Columns.Add( "State", typeof( System.String) ); 
    col.AllowDBNull = true;
    col = table.Columns.Add( "Zip", typeof( System.String) ); 
    col.AllowDBNull = true;
    col = table.Columns.Add( "Phone1", typeof( System.String) ); 
    col.AllowDBNull = true;
    col = table.Columns.Add( "PhoneNumber", typeof( System.String) ); 
    col.AllowDBNull = true;
    col = table.Columns.Add( "PhoneType", typeof( System.String) ); 
    col.AllowDBNull = true;
    col = table.Columns.Add("Inactive", typeof( System.Boolean) ); 
    table.PrimaryKey = new DataColumn[] { table.Columns[ "CorporationUid"] };
   }

   /// <summary>
   /// A linear scan using ordinal, case-sensitive string equality, so "Name" matches but "name"
   /// returns false.
   /// </summary>
   public override bool HasColumn( string propName )
   {
      foreach ( string s in columns )
      {
       if ( s == propName )
       {
        return true;
       }
      }
      return false;
   }

   /// <summary>
   /// The same three columns that the entity's IsComplete checks for DBNull.
   /// </summary>
   public override bool IsRequired(string propName)
   {
    switch(propName)
    {
     case "CorporationUid":
      return true;
     case "Name":
      return true;
     case "Inactive":
      return true;
     default:
      return false;
    }
   }

   public override bool IsHidden(string propName)
   {
    switch(propName)
    {
     default:
      return false;
    }
   }

   public override bool IsLargeProperty(string propName)
   {
      return false;
   }

   /// <summary>
   /// Gives the character limit of each VARCHAR column; for example, "ExternalID" gives 25 and
   /// "PhoneType" gives 50. The Guid, bit and XML columns and any unknown name give -1.
   /// </summary>
   public override int GetPropertyMaxSize( string propName )
   {
    switch ( propName )
    {
     case "ExternalID": return 25;
     case "Name": return 100;
     case "Address1": return 100;
     case "Address2": return 100;
     case "City": return 100;
     case "State": return 100;
     case "Zip": return 100;
     case "PhoneNumber": return 50;
     case "PhoneType": return 50;
     default: return -1;
    }
   }


   /// <summary>
   /// No column has a numeric scale, so every name gives -1.
   /// </summary>
   public override int GetPropertyScale(string propName)
   {
    switch(propName)
    {
     default:
      return -1;
    }
   }

   /// <summary>
   /// No column has a numeric precision, so every name gives -1.
   /// </summary>
   public override int GetPropertyPrecision(string propName)
   {
    switch(propName)
    {
     default:
      return -1;
    }
   }

   /// <summary>
   /// The view has no date columns, so every name gives None.
   /// </summary>
   public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
   {
    switch(propName)
    {
     default:
      return DateTimeBehavior.None;
    }
   }

   /// <summary>
   /// Unlike GetPropertyMaxSize, an unknown name throws ApplicationException here instead of
   /// returning a default.
   /// </summary>
   public override string GetPropertyTypeName( string propName )
   {
    switch ( propName )
    {
     case "CorporationUid" : return "UNIQUEIDENTIFIER";
     case "ExternalID" : return "VARCHAR";
     case "Name" : return "VARCHAR";
     case "Address" : return "XML";
     case "Address1" : return "VARCHAR";
     case "Address2" : return "VARCHAR";
     case "City" : return "VARCHAR";
     case "State" : return "VARCHAR";
     case "Zip" : return "VARCHAR";
     case "Phone1" : return "XML";
     case "PhoneNumber" : return "VARCHAR";
     case "PhoneType" : return "VARCHAR";
     case "Inactive" : return "BIT";
     default: throw new ApplicationException("Unable to find property " + propName);
    }
   }

   /// <summary>
   /// Address and Phone1 map to their object types even though their table columns are strings;
   /// unknown names are passed to the base class.
   /// </summary>
   public override Type GetPropertyType(string propName)
   {
    switch(propName)
    {
     case "CorporationUid":
      return typeof( System.Guid) ;
     case "ExternalID":
      return typeof( System.String) ;
     case "Name":
      return typeof( System.String) ;
     case "Address":
      return typeof( Address) ;
     case "Address1":
      return typeof( System.String) ;
     case "Address2":
      return typeof( System.String) ;
     case "City":
      return typeof( System.String) ;
     case "State":
      return typeof( System.String) ;
     case "Zip":
      return typeof( System.String) ;
     case "Phone1":
      return typeof( Phone) ;
     case "PhoneNumber":
      return typeof( System.String) ;
     case "PhoneType":
      return typeof( System.String) ;
     case "Inactive":
      return typeof( System.Boolean) ;
     default:
      return base.GetPropertyType( propName ) ;
    }

   }
   public override RelationInfo GetPropertyRelationInfo(string propName)
   {
    switch(propName)
    {
     default:
      return null;
    }

   }

   public override string GetXmlPropertyRootName(string propName)
   {
      switch (propName)
      {
         // Only the two XML properties have a root element name; any other name throws
         // ApplicationException.
         case "Address": return AddressBase.RootName;
         case "Phone1": return PhoneBase.RootName;
         default: throw new ApplicationException("Unable to find property " + propName);
      }
   }
   #endregion

      #region static schema information
      /// <summary>
      /// Static and shared by all map instances. columns and attributes list the same thirteen
      /// names in the same order as WriteBasicSchema adds them.
      /// </summary>
      private static readonly string[] pkcolumns = {"CorporationUid"  };
   private static readonly string[] columns = {"CorporationUid", "ExternalID", "Name", "Address", "Address1", "Address2", "City", "State", "Zip", "Phone1", "PhoneNumber", "PhoneType", "Inactive" };
   private static readonly string[] attributes = { "CorporationUid", "ExternalID", "Name", "Address", "Address1", "Address2", "City", "State", "Zip", "Phone1", "PhoneNumber", "PhoneType", "Inactive" };
      private static readonly string[] relations = { };
      private static readonly string[] uniqueindexes = new string[0];
      private static readonly string[] largeProperties = new string[0];
      private static readonly StringDictionary extendedProperties = new StringDictionary();
      private static readonly IDictionary<object, Type> classMaps = null;
      #endregion

    }
}
