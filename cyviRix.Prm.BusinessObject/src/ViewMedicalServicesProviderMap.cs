/*
 * Supplies the mapping metadata for the ViewMedicalServicesProvider view: which columns exist,
 * which one is the key, each property's database and CLR type, size limits, and the XML root names
 * of properties stored as XML. Every lookup is either a static array shared by all instances or a
 * switch on the exact property name, so when a column is added or renamed the name lists and the
 * switch cases must be changed together. WriteBasicSchema builds a DataTable with the same columns
 * in the same order as the column list, then makes CorporationUid its key.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewMedicalServicesProviderMap : EntityMap
  {
    /// <summary>
    /// The key is a single column. PrimaryKeyColumns, IsRequired and the PrimaryKey assignment at
    /// the end of WriteBasicSchema all name CorporationUid, so changing the key means changing all
    /// three.
    /// </summary>
    private static readonly string[] pkcolumns = new string[]{@"CorporationUid"};
    /// <summary>
    /// The order matches the columns added in WriteBasicSchema, and HasColumn searches this array.
    /// These arrays are static and their properties return the same instance every time, so a
    /// caller that writes into one changes it for every instance of the map.
    /// </summary>
    private static readonly string[] columns = new string[]{@"CorporationUid", @"Name", @"Address", @"Address1", @"Address2", @"City", @"State", @"Zip", @"Email1", @"Email2", @"Phone1", @"Phone2", @"Phone3", @"Phone4", @"PhoneNumber", @"PhoneType", @"PhoneNumber1Scrubbed", @"PhoneNumber2", @"PhoneType2", @"PhoneNumber3", @"PhoneType3", @"PhoneNumber4", @"PhoneType4", @"PhoneNumberOffice", @"PhoneNumberOfficeScrubbed", @"PhoneNumberFax", @"PhoneNumberFaxScrubbed", @"Notes", @"ExternalID", @"Inactive", @"MedicalServicesTypeUid", @"MedicalServicesTypeName"};
    /// <summary>
    /// Holds the same names in the same order as columns, so a new property has to be added to both
    /// arrays.
    /// </summary>
    private static readonly string[] attributes = new string[]{@"CorporationUid", @"Name", @"Address", @"Address1", @"Address2", @"City", @"State", @"Zip", @"Email1", @"Email2", @"Phone1", @"Phone2", @"Phone3", @"Phone4", @"PhoneNumber", @"PhoneType", @"PhoneNumber1Scrubbed", @"PhoneNumber2", @"PhoneType2", @"PhoneNumber3", @"PhoneType3", @"PhoneNumber4", @"PhoneType4", @"PhoneNumberOffice", @"PhoneNumberOfficeScrubbed", @"PhoneNumberFax", @"PhoneNumberFaxScrubbed", @"Notes", @"ExternalID", @"Inactive", @"MedicalServicesTypeUid", @"MedicalServicesTypeName"};
    private static readonly string[] relations = new string[]{};
    private static readonly string[] uniqueindexes = new string[]{};
    private static readonly string[] largeProperties = new string[]{};
    /// <summary>
    /// Empty and static, so ExtendedProperties hands the same dictionary object to every caller.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// ClassMaps passes this null through as it is, and ClassMapColumn likewise returns null.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ViewMedicalServicesProvider> objList = new EntityObjectList<ViewMedicalServicesProvider>();
      // A null input gives an empty typed list rather than null.
      if (list != null)
      {
        objList.AddRange(list);
      }

      return objList;
    }

    public override Type ObjectType
    {
      get { return typeof(ViewMedicalServicesProvider); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ViewMedicalServicesProvider>); }
    }

    public override string TableName
    {
      get { return @"ViewMedicalServicesProvider"; }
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

    public override string DatabaseSuffix { get { return ""; } }

    public override string ClassMapColumn
    {
      get
      {
        return null;       
      }
    }

    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }

    /// <summary>
    /// Returns null for every index name, known or not, which matches the empty uniqueindexes
    /// array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get
      {
        return extendedProperties;
      }
    }

    /// <summary>
    /// Builds a new empty Hashtable on each call, so a caller that fills the result does not affect
    /// later calls.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary aTable = new System.Collections.Hashtable(0);
      
      return aTable;
    }

    /// <summary>
    /// Provides an initializer to be used when a new object is requested
    /// </summary>
    /// <returns>The newly instantiated initializer</returns>
    public override IPkInitializer GetPkInitializer()
    {
      // A new initializer is created on each call rather than one being shared.
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the columns to table in the order of the columns array, then makes CorporationUid the
    /// primary key. DataColumnCollection.Add throws DuplicateNameException if a column with that
    /// name already exists, so the table passed in must not already hold these columns.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn col;

      // Only the key column is marked Unique; every other column instead sets AllowDBNull.
      col = table.Columns.Add(@"CorporationUid", typeof(System.Guid));
      col.Unique = true;
      col = table.Columns.Add(@"Name", typeof(string));
      col.AllowDBNull = true;
      // Address and Phone1 to Phone4 are created here as string columns, although
      // GetPropertyTypeName reports them as XML.
      col = table.Columns.Add(@"Address", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Address1", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Address2", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"City", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"State", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Zip", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Email1", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Email2", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Phone1", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Phone2", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Phone3", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Phone4", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneNumber", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneType", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneNumber1Scrubbed", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneNumber2", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneType2", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneNumber3", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneType3", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneNumber4", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneType4", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneNumberOffice", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneNumberOfficeScrubbed", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneNumberFax", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"PhoneNumberFaxScrubbed", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Notes", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"ExternalID", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Inactive", typeof(bool));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"MedicalServicesTypeUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"MedicalServicesTypeName", typeof(string));
      col.AllowDBNull = true;

      // This runs after every Add so the indexer can find the column; the indexer would give null
      // for a name not yet added. ADO.NET also sets AllowDBNull to false and Unique to true on
      // primary key columns, so CorporationUid cannot be null in this table.
      table.PrimaryKey = new DataColumn[] { table.Columns["CorporationUid"] };
    }

    /// <summary>
    /// A linear, case-sensitive ordinal search of columns: "Zip" gives true, "zip" gives false, and
    /// a null name gives false because == between null and a non-null string is never true.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string propertyName in columns)
        if (propertyName == propName)
          return true;
      
      return false;
    }

    /// <summary>
    /// Only CorporationUid is required; a null name falls to the default case and gives false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "CorporationUid" :
          return true;
        default :
          return false;
      }
    }

    public override bool IsHidden(string propName)
    {
      return false;
    }

    public override bool IsLargeProperty(string propName)
    {
      switch (propName)
      {
        default :
          return false;
      }
    }

    /// <summary>
    /// Returns the character limit for each sized string property and -1 for everything else, which
    /// covers the Guid, bool, XML and TEXT properties as well as unknown names. For example
    /// "ExternalID" gives 25, "Zip" gives 100, "PhoneNumberFaxScrubbed" gives 8000, and "Notes" and
    /// "Address" give -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "Name" :
          return 100;
        case "Address1" :
          return 100;
        case "Address2" :
          return 100;
        case "City" :
          return 100;
        case "State" :
          return 100;
        case "Zip" :
          return 100;
        case "Email1" :
          return 100;
        case "Email2" :
          return 100;
        case "PhoneNumber" :
          return 50;
        case "PhoneType" :
          return 50;
        case "PhoneNumber1Scrubbed" :
          return 8000;
        case "PhoneNumber2" :
          return 50;
        case "PhoneType2" :
          return 50;
        case "PhoneNumber3" :
          return 50;
        case "PhoneType3" :
          return 50;
        case "PhoneNumber4" :
          return 50;
        case "PhoneType4" :
          return 50;
        case "PhoneNumberOffice" :
          return 50;
        case "PhoneNumberOfficeScrubbed" :
          return 8000;
        case "PhoneNumberFax" :
          return 50;
        case "PhoneNumberFaxScrubbed" :
          return 8000;
        case "ExternalID" :
          return 25;
        case "MedicalServicesTypeName" :
          return 50;
        default :
          return -1;
      }
    }

    /// <summary>
    /// No property has a scale, so every name, known or unknown, gives -1; GetPropertyPrecision
    /// below does the same for precision.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        default :
          return -1; 
      }
    }

    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        default :
          return -1;
      }
    }

    /// <summary>
    /// No property gets special DateTime handling, which fits this map, since it has no date
    /// columns.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        default :
          return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// Gives the database type name for each mapped property. Unlike GetPropertyType, which defers
    /// unknown names to the base class, an unknown name here throws ApplicationException;
    /// "Zipcode", for example, throws with the message "Unable to find property Zipcode".
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "CorporationUid" :
          return "UNIQUEIDENTIFIER";
        case "Name" :
          return "VARCHAR";
        case "Address" :
          return "XML";
        case "Address1" :
          return "VARCHAR";
        case "Address2" :
          return "VARCHAR";
        case "City" :
          return "VARCHAR";
        case "State" :
          return "VARCHAR";
        case "Zip" :
          return "VARCHAR";
        case "Email1" :
          return "VARCHAR";
        case "Email2" :
          return "VARCHAR";
        case "Phone1" :
          return "XML";
        case "Phone2" :
          return "XML";
        case "Phone3" :
          return "XML";
        case "Phone4" :
          return "XML";
        case "PhoneNumber" :
          return "VARCHAR";
        case "PhoneType" :
          return "VARCHAR";
        case "PhoneNumber1Scrubbed" :
          return "VARCHAR";
        case "PhoneNumber2" :
          return "VARCHAR";
        case "PhoneType2" :
          return "VARCHAR";
        case "PhoneNumber3" :
          return "VARCHAR";
        case "PhoneType3" :
          return "VARCHAR";
        case "PhoneNumber4" :
          return "VARCHAR";
        case "PhoneType4" :
          return "VARCHAR";
        case "PhoneNumberOffice" :
          return "VARCHAR";
        case "PhoneNumberOfficeScrubbed" :
          return "VARCHAR";
        case "PhoneNumberFax" :
          return "VARCHAR";
        case "PhoneNumberFaxScrubbed" :
          return "VARCHAR";
        case "Notes" :
          return "TEXT";
        case "ExternalID" :
          return "VARCHAR";
        case "Inactive" :
          return "BIT";
        case "MedicalServicesTypeUid" :
          return "UNIQUEIDENTIFIER";
        case "MedicalServicesTypeName" :
          return "VARCHAR";
        default :
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Agrees with the column types in WriteBasicSchema except for Address and Phone1 to Phone4,
    /// which are reported here as the Address and Phone business types rather than string.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "CorporationUid" :
          return typeof(System.Guid);
        case "Name" :
          return typeof(string);
        case "Address" :
          return typeof(cyviRix.Prm.BusinessObject.Address);
        case "Address1" :
          return typeof(string);
        case "Address2" :
          return typeof(string);
        case "City" :
          return typeof(string);
        case "State" :
          return typeof(string);
        case "Zip" :
          return typeof(string);
        case "Email1" :
          return typeof(string);
        case "Email2" :
          return typeof(string);
        case "Phone1" :
          return typeof(cyviRix.Prm.BusinessObject.Phone);
        case "Phone2" :
          return typeof(cyviRix.Prm.BusinessObject.Phone);
        case "Phone3" :
          return typeof(cyviRix.Prm.BusinessObject.Phone);
        case "Phone4" :
          return typeof(cyviRix.Prm.BusinessObject.Phone);
        case "PhoneNumber" :
          return typeof(string);
        case "PhoneType" :
          return typeof(string);
        case "PhoneNumber1Scrubbed" :
          return typeof(string);
        case "PhoneNumber2" :
          return typeof(string);
        case "PhoneType2" :
          return typeof(string);
        case "PhoneNumber3" :
          return typeof(string);
        case "PhoneType3" :
          return typeof(string);
        case "PhoneNumber4" :
          return typeof(string);
        case "PhoneType4" :
          return typeof(string);
        case "PhoneNumberOffice" :
          return typeof(string);
        case "PhoneNumberOfficeScrubbed" :
          return typeof(string);
        case "PhoneNumberFax" :
          return typeof(string);
        case "PhoneNumberFaxScrubbed" :
          return typeof(string);
        case "Notes" :
          return typeof(string);
        case "ExternalID" :
          return typeof(string);
        case "Inactive" :
          return typeof(bool);
        case "MedicalServicesTypeUid" :
          return typeof(System.Guid);
        case "MedicalServicesTypeName" :
          return typeof(string);
        default :
          // Names not listed, misspelled ones included, are answered by the base EntityMap instead
          // of throwing as GetPropertyTypeName does.
          return base.GetPropertyType(propName);
      }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      return null;
    }

    /// <summary>
    /// Only the five properties that GetPropertyTypeName reports as XML have a root name here:
    /// Address uses AddressBase.RootName, and Phone1 to Phone4 share PhoneBase.RootName. Any other
    /// name, such as "Name", throws ApplicationException, so a new XML column needs a case in both
    /// methods.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
        case "Address" :
          return AddressBase.RootName;
        case "Phone1" :
          return PhoneBase.RootName;
        case "Phone2" :
          return PhoneBase.RootName;
        case "Phone3" :
          return PhoneBase.RootName;
        case "Phone4" :
          return PhoneBase.RootName;
        default :
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }


    /// <summary>
    /// All of the map's data lives in static fields and constant returns, so the constructor has
    /// nothing to set up.
    /// </summary>
    public ViewMedicalServicesProviderMap()
    {
    }

    // End of Class         
  }
}
