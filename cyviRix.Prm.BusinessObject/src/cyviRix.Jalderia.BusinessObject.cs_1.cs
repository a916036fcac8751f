/*
 * Describes the EmailStatus table to the Neo entity framework. It covers the column and key lists,
 * property CLR and SQL types, size limits and required flags, and how to build the table's
 * in-memory DataTable schema and its link to EmailTracking. The static arrays are shared by every
 * instance, and the property getters return them directly, so callers see the same array objects.
 * WriteBasicSchema creates the columns and primary key. WriteRelations adds the parent-child
 * DataRelation only after both tables are in the same DataSet. The per-property lookups switch on
 * the same names listed in the columns array.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class EmailStatusMap : EntityMap
  {
    #region static strings
    /// <summary>
    /// Single-column primary key; GetPkInitializer supplies a new Guid for it on creation.
    /// </summary>
    private static readonly string[] pkcolumns = { "EmailStatusUid" };
    /// <summary>
    /// HasColumn scans this array, so a property is a column only if its exact name appears here.
    /// </summary>
    private static readonly string[] columns = 
      { "EmailStatusUid", "EmailTrackingUid", "EmailAddress", "Status", "StatusExtension", "Note", "CreatedDateTime", "LastModifiedByUid", "LastModifiedDate"  }; 
    /// <summary>
    /// Identical to columns, so every attribute maps one to one onto a table column.
    /// </summary>
    private static readonly string[] attributes = 
      { "EmailStatusUid", "EmailTrackingUid", "EmailAddress", "Status", "StatusExtension", "Note", "CreatedDateTime", "LastModifiedByUid", "LastModifiedDate"  }; 

    /// <summary>
    /// The single relation name; it matches the key used in GetRelationInfos.
    /// </summary>
    private static readonly string[] relations = new string[]
      { "EmailTracking" };
    private static readonly string[] uniqueindexes = new string[0];

    private static readonly string[] largeProperties = new string[0];

    private static readonly StringDictionary extendedProperties
       = new StringDictionary();

    /// <summary>
    /// Null because the table has no class-map column, consistent with ClassMapColumn returning
    /// null.
    /// </summary>
    private static readonly IDictionary<Object, Type> classMaps = null;
    #endregion static strings
    #region EntityMap interface
    /// <summary>
    /// Builds a typed list and, when a source is given, copies its entries in through the
    /// collection's AddRange; a null source yields an empty list rather than null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<EmailStatus> l = new EntityObjectList<EmailStatus>();
      if (list != null)
        ((EntityObjectCollection<EmailStatus>)l).AddRange(list);
      return l;
    }
    public override Type ObjectType
    {
      get { return typeof(EmailStatus); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<EmailStatus>); }
    }

    public override string TableName
    {
      get { return "EmailStatus"; }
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

    public override IDictionary<Object, Type> ClassMaps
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

    public override String DatabaseSuffix
    {
      get { return "";  }
    }

    public override String ClassMapColumn
    {
      get { return null; }
    }

    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }

    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }
    /// <summary>
    /// A fresh Hashtable is built on each call, holding one entry that links parent EmailTracking
    /// to child EmailStatus, with EmailTrackingUid on both sides.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary relInfo = new Hashtable(); // stores RelationInfo metadata objects
    relInfo.Add("EmailTracking", new RelationInfo(Factory, typeof(EmailTracking), typeof(EmailStatus), "EmailTrackingUid", "EmailTrackingUid")); 
      return relInfo;
    }

    public override IPkInitializer GetPkInitializer()
    {
        return new NewGuidPkInitializer();
    }

    /// <summary>
    /// The columns given AllowDBNull here (EmailTrackingUid, StatusExtension, Note,
    /// LastModifiedByUid) are exactly those IsRequired reports as not required; the rest keep the
    /// DataColumn default.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn col;
      col = table.Columns.Add("EmailStatusUid", typeof(System.Guid));	// pk
      col.Unique = true;
      col = table.Columns.Add("EmailTrackingUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("EmailAddress", typeof(System.String));
      col = table.Columns.Add("Status", typeof(System.String));
      col = table.Columns.Add("StatusExtension", typeof(System.String));
      col.AllowDBNull = true;
      col = table.Columns.Add("Note", typeof(System.String));
      col.AllowDBNull = true;
      col = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      // Assigning PrimaryKey makes ADO.NET enforce uniqueness and non-null on EmailStatusUid,
      // which is what lets DataTable.Rows.Find look rows up by it.
      table.PrimaryKey = new DataColumn[] { table.Columns["EmailStatusUid"] };
    }
    protected override void WriteRelations(DataTable table)
    {
      // The existence check keeps a second call from adding a duplicate relation name, which
      // DataRelationCollection rejects. The Contains check defers the relation until the
      // EmailTracking table is loaded into the same DataSet. The child column is looked up by the
      // table name "EmailStatus", not through the table parameter.
      if(table.DataSet.Relations["EmailTracking*EmailStatus.EmailTrackingUid"] == null
        && table.DataSet.Tables.Contains("EmailTracking"))
      {
        DataRelation rel = table.DataSet.Relations.Add("EmailTracking*EmailStatus.EmailTrackingUid",
        table.DataSet.Tables["EmailTracking"].Columns["EmailTrackingUid"],
        table.DataSet.Tables["EmailStatus"].Columns["EmailTrackingUid"]);
        // Rule.None on both rules means the DataSet takes no action on child rows when an
        // EmailTracking key changes or its row is deleted; nothing cascades and EmailTrackingUid
        // is not nulled.
        rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
      rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }
    }
    #endregion EntityMap interface

    # region utility methods
    /// <summary>
    /// Linear scan using case-sensitive string equality, so "EmailAddress" returns true but
    /// "emailaddress" returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string colname in columns)
      {
        if(colname == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Matches the non-nullable columns in WriteBasicSchema. For example, "Note" falls to default
    /// and returns false, and so does any unknown name.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "EmailStatusUid":
          return true;
        case "EmailAddress":
          return true;
        case "Status":
          return true;
        case "CreatedDateTime":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }

    public override bool IsHidden(string propName)
    {
      return false;
    }

    public override bool IsLargeProperty(string propName)
    {
      return false;
    }

    /// <summary>
    /// Only the VARCHAR columns have a limit: "Status" gives 50 and "Note" gives 255. The Guid and
    /// DateTime columns, and unknown names, get -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "EmailAddress":
          return 255;
        case "Status":
          return 50;
        case "StatusExtension":
          return 50;
        case "Note":
          return 255;
        default:
          return -1;
      }
    }
	
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }

    public override int GetPropertyPrecision(string propName)
    {
      return -1;
    }

    /// <summary>
    /// Every path, including unknown names, ends in DateTimeBehavior.None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      if(propName == "CreatedDateTime")
        return DateTimeBehavior.None;
      
      if(propName == "LastModifiedDate")
        return DateTimeBehavior.None;
      
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Unknown names throw ApplicationException here, whereas GetPropertyType passes them to the
    /// base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "EmailStatusUid":
          return "UNIQUEIDENTIFIER";
        case "EmailTrackingUid":
          return "UNIQUEIDENTIFIER";
        case "EmailAddress":
          return "VARCHAR";
        case "Status":
          return "VARCHAR";
        case "StatusExtension":
          return "VARCHAR";
        case "Note":
          return "VARCHAR";
        case "CreatedDateTime":
          return "DATETIME";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        case "LastModifiedDate":
          return "DATETIME";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Names outside the nine columns fall through to base.GetPropertyType instead of failing.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "EmailStatusUid":
          return typeof(System.Guid);
        case "EmailTrackingUid":
          return typeof(System.Guid);
        case "EmailAddress":
          return typeof(System.String);
        case "Status":
          return typeof(System.String);
        case "StatusExtension":
          return typeof(System.String);
        case "Note":
          return typeof(System.String);
        case "CreatedDateTime":
          return typeof(System.DateTime);
        case "LastModifiedByUid":
          return typeof(System.Guid);
        case "LastModifiedDate":
          return typeof(System.DateTime);
      }
      return base.GetPropertyType(propName);
    }
  /// <summary>
  /// Only EmailTrackingUid carries relation info, built fresh on each call with the same arguments
  /// as the GetRelationInfos entry; every other name returns null.
  /// </summary>
  public override RelationInfo GetPropertyRelationInfo(string propName)
      {
        switch (propName)
        {
        case "EmailTrackingUid":
          return new RelationInfo(Factory, typeof(EmailTracking), typeof(EmailStatus), "EmailTrackingUid", "EmailTrackingUid");
        }
      return null;
      }
    /// <summary>
    /// Throws for every name, so no property of this table has an XML root name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      
      throw new ApplicationException("Unable to find property " + propName);
    }

    #endregion
    
  }
}
