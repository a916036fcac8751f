/*
 * Describes the ViewMessageCustomNotePrint view to the Neo framework: its eleven columns, its
 * single Guid key, their SQL and .NET types, and per-column limits. The arrays and dictionaries
 * are static, so every map instance returns the same objects. WriteBasicSchema builds the
 * DataTable that entity rows live in, and the property lookups answer per-column questions by
 * name. The view declares no relations, unique indexes, large properties or class maps.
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
  public class ViewMessageCustomNotePrintMap : EntityMap
  {
    /// <summary>
    /// The only key column. It must agree with the PrimaryKey set in WriteBasicSchema and with the
    /// single-value key arrays the factory builds.
    /// </summary>
    private static readonly string[] pkcolumns = new string[]{@"CustomNotePrintUid"};
    /// <summary>
    /// Holds the same eleven names in the same order as attributes. HasColumn searches this array,
    /// and Columns hands it out by reference, so writing into it changes it for every map instance.
    /// </summary>
    private static readonly string[] columns = new string[]{@"CustomNotePrintUid", @"Name", @"CustomizationOptions", @"ReportUid", @"Notes", @"Inactive", @"UserDefined", @"LastModifiedByUid", @"LastModifiedDate", @"ExternalID", @"UseVisitContext"};
    private static readonly string[] attributes = new string[]{@"CustomNotePrintUid", @"Name", @"CustomizationOptions", @"ReportUid", @"Notes", @"Inactive", @"UserDefined", @"LastModifiedByUid", @"LastModifiedDate", @"ExternalID", @"UseVisitContext"};
    /// <summary>
    /// These empty arrays make Relations, UniqueIndexes and LargeProperties report nothing, which
    /// matches GetRelationInfos, GetUniqueIndexColumns and IsLargeProperty.
    /// </summary>
    private static readonly string[] relations = new string[]{};
    private static readonly string[] uniqueindexes = new string[]{};
    private static readonly string[] largeProperties = new string[]{};
    /// <summary>
    /// A single empty dictionary shared by every instance through ExtendedProperties.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null here, together with a null ClassMapColumn, means rows are not split into subclasses.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    /// <summary>
    /// A null input yields an empty list rather than null. Otherwise every supplied item is added
    /// in order.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ViewMessageCustomNotePrint> objList = new EntityObjectList<ViewMessageCustomNotePrint>();
      if (list != null)
      {
        objList.AddRange(list);
      }

      return objList;
    }

    public override Type ObjectType
    {
      get { return typeof(ViewMessageCustomNotePrint); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ViewMessageCustomNotePrint>); }
    }

    public override string TableName
    {
      get { return @"ViewMessageCustomNotePrint"; }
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

    /// <summary>
    /// Reported as a plain view, not one built on a user-defined function.
    /// </summary>
    public override bool IsView
    {
      get { return true; }
    }

    public override bool IsUDFView
    {
      get { return false; }
    }

    /// <summary>
    /// With no custom commands, the framework supplies its own update, insert and delete handling.
    /// </summary>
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
    /// Returns null for any name, since uniqueindexes is empty.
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
    /// A zero-capacity empty table, so the entity has no relation infos to resolve.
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
      // New keys are fresh Guids, matching the Guid key CustomNotePrintUid.
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// The column types here must match GetPropertyType, because the entity getters read rows of
    /// this table. Columns without an AllowDBNull line keep the DataColumn default.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn col;

      col = table.Columns.Add(@"CustomNotePrintUid", typeof(System.Guid));
      col.Unique = true;
      col = table.Columns.Add(@"Name", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"CustomizationOptions", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"ReportUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"Notes", typeof(string));
      col.AllowDBNull = true;
      // Inactive, UserDefined, LastModifiedDate and UseVisitContext omit AllowDBNull. These are
      // the same columns IsRequired lists together with the key.
      col = table.Columns.Add(@"Inactive", typeof(bool));
      col = table.Columns.Add(@"UserDefined", typeof(short));
      col = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
      col = table.Columns.Add(@"ExternalID", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add(@"UseVisitContext", typeof(bool));

      // CustomNotePrintUid is the only key column, and duplicates are rejected in the table.
      table.PrimaryKey = new DataColumn[] { table.Columns["CustomNotePrintUid"] };
    }

    /// <summary>
    /// A linear, case-sensitive match against columns, so "name" returns false while "Name" returns
    /// true.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string propertyName in columns)
        if (propertyName == propName)
          return true;
      
      return false;
    }

    /// <summary>
    /// Exactly five columns are required. Any other name, including one that is not a column,
    /// returns false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "CustomNotePrintUid" :
        case "Inactive" :
        case "UserDefined" :
        case "LastModifiedDate" :
        case "UseVisitContext" :
          return true;
        default :
          return false;
      }
    }

    /// <summary>
    /// No column is hidden, whatever name is passed.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      return false;
    }

    /// <summary>
    /// The switch has only a default branch, so every name, known or not, returns false.
    /// </summary>
    public override bool IsLargeProperty(string propName)
    {
      switch (propName)
      {
        default :
          return false;
      }
    }

    /// <summary>
    /// Only the two VARCHAR columns have a limit. For example, "Name" returns 100, while "Notes"
    /// (TEXT) and "Inactive" (BIT) return -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "Name" :
          return 100;
        case "ExternalID" :
          // ExternalID is limited to 25 characters. TEXT and other non-string columns return -1.
          return 25;
        default :
          return -1;
      }
    }

    /// <summary>
    /// No column declares a scale, so every name returns -1.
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
        case "UserDefined" :
          // UserDefined is TINYINT with precision 3 and is held as a .NET short.
          return 3;
        default :
          return -1;
      }
    }

    /// <summary>
    /// Both branches return DateTimeBehavior.None, so LastModifiedDate is treated like any other
    /// name.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        case "LastModifiedDate" :
          // LastModifiedDate is set by the framework both on create and on update.
          return DateTimeBehavior.None;
        default :
          return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// An unknown name throws here, whereas GetPropertyType falls back to the base map and
    /// HasColumn returns false.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "CustomNotePrintUid" :
          return "UNIQUEIDENTIFIER";
        case "Name" :
          return "VARCHAR";
        case "CustomizationOptions" :
          return "TEXT";
        case "ReportUid" :
          return "UNIQUEIDENTIFIER";
        case "Notes" :
          return "TEXT";
        case "Inactive" :
          return "BIT";
        case "UserDefined" :
          return "TINYINT";
        case "LastModifiedByUid" :
          return "UNIQUEIDENTIFIER";
        case "LastModifiedDate" :
          return "DATETIME";
        case "ExternalID" :
          return "VARCHAR";
        case "UseVisitContext" :
          return "BIT";
        default :
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Each .NET type mirrors the one in WriteBasicSchema. For example, TINYINT UserDefined maps to
    /// short and BIT Inactive maps to bool.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "CustomNotePrintUid" :
          return typeof(System.Guid);
        case "Name" :
          return typeof(string);
        case "CustomizationOptions" :
          return typeof(string);
        case "ReportUid" :
          return typeof(System.Guid);
        case "Notes" :
          return typeof(string);
        case "Inactive" :
          return typeof(bool);
        case "UserDefined" :
          return typeof(short);
        case "LastModifiedByUid" :
          return typeof(System.Guid);
        case "LastModifiedDate" :
          return typeof(System.DateTime);
        case "ExternalID" :
          return typeof(string);
        case "UseVisitContext" :
          return typeof(bool);
        default :
          return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Returns null for every name, which is consistent with the empty relation list.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      return null;
    }

    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
        default :
          // This view has no XML columns, so every name throws.
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }


    /// <summary>
    /// There is nothing to initialise, because all of the map's data is static.
    /// </summary>
    public ViewMessageCustomNotePrintMap()
    {
    }

    // End of Class         
  }
}
