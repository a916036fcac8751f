/*
 * Describes how SMSSendHistory entities map to the SMSSendHistory table for the Neo framework. It
 * lists the 22 columns and the Guid primary key, gives each column's database type, size and
 * precision, and builds the matching DataTable schema. Static arrays at the bottom back Columns,
 * Attributes, PrimaryKeyColumns and the other list properties, and HasColumn searches the same
 * column list. Per-property lookups are switch statements on the exact, case-sensitive column
 * name; unknown names fall to a default that depends on the method: false, -1, null, an exception
 * or the base class. The entity has no relations, unique indexes, large properties or class maps,
 * and it is neither a view nor a user-defined-function view.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Every member answers from constants or static fields, so all instances of this map behave
  /// identically.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class SMSSendHistoryMap : EntityMap
  {
    /// <summary>
    /// Copies the given entities into a new typed EntityObjectList&lt;SMSSendHistory&gt;; a null
    /// input yields an empty list rather than null, so callers can iterate the result without
    /// checking.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
			EntityObjectList<SMSSendHistory> eolist = new EntityObjectList<SMSSendHistory>();
      if (list != null) eolist.AddRange(list);
      return eolist;
    }
    public override Type ObjectType { get { return typeof(SMSSendHistory); } }
    public override Type ObjectTypeList { get { return typeof(EntityObjectList<SMSSendHistory>); } }
    public override string TableName { get { return @"SMSSendHistory"; } }
    /// <summary>
    /// Returns the shared static array itself, so callers must not write into it; doing so would
    /// change the key list for every map instance.
    /// </summary>
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }
    public override string[] LargeProperties { get { return largeProperties; } }
    /// <summary>
    /// classMaps is null and ClassMapColumn below is also null, so no discriminator column or
    /// subtype map is declared for this table.
    /// </summary>
    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
    /// <summary>
    /// Declares an ordinary table: it is not a view, and no custom insert, update or delete command
    /// is flagged.
    /// </summary>
    public override bool IsView { get { return false; } }
    public override bool IsUDFView { get { return false; } }
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    public override string ClassMapColumn { get { return null; } }
    public override string[] UniqueIndexes { get { return uniqueindexes; } }
    /// <summary>
    /// No unique indexes are declared (uniqueindexes is empty), so this returns null for every
    /// index name, including unknown ones.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }
    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
    /// <summary>
    /// No relations are mapped. Each call returns a new empty Hashtable, which agrees with the
    /// empty relations array and with GetPropertyRelationInfo returning null.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {    
      System.Collections.IDictionary l_IDictionary = new Hashtable(0);
      return l_IDictionary;
    }
    /// <summary>
    /// Each call returns a new NewGuidPkInitializer for the Guid key column SMSSendHistoryUid.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }
    /// <summary>
    /// Adds the 22 columns in the same order as the columns array, with CLR types that match
    /// GetPropertyType. Adding or renaming a column here also means updating both name arrays and
    /// every per-property switch.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn c;
      c = table.Columns.Add("SMSSendHistoryUid", typeof(Guid));
      c.Unique = true;
      c = table.Columns.Add("ListenerAqn", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("ListenerArgs", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("sid", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("account_sid", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("ToNumber", typeof(String));
      c = table.Columns.Add("FromNumber", typeof(String));
      c = table.Columns.Add("messaging_service_sid", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("body", typeof(String));
      c = table.Columns.Add("status", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("num_segments", typeof(Int32));
      c = table.Columns.Add("num_media", typeof(Int32));
      c.AllowDBNull = true;
      c = table.Columns.Add("direction", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("version", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("error_code", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("error_message", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("uri", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("subresource_uris", typeof(String));
      c.AllowDBNull = true;
      c = table.Columns.Add("date_created", typeof(DateTime));
      c = table.Columns.Add("date_sent", typeof(DateTime));
      c.AllowDBNull = true;
      c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
      c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
      c.AllowDBNull = true;
      // Set after all columns exist. The key column is found by name, so a rename must be made
      // here and in pkcolumns.
      table.PrimaryKey = new DataColumn[] { table.Columns["SMSSendHistoryUid"] };
		}
    /// <summary>
    /// Linear, case-sensitive scan of the columns array. For example, "ToNumber" gives true, while
    /// "tonumber" and null give false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach(string s in columns)
      {
        if (s == propName) return true;
      }
      return false;
    }

    /// <summary>
    /// Seven columns are required: the key, ToNumber, FromNumber, body, num_segments, date_created
    /// and LastModifiedDate. Any other name, including an unknown one, gives false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "SMSSendHistoryUid":
          return true;
        case "ToNumber":
          return true;
        case "FromNumber":
          return true;
        case "body":
          return true;
        case "num_segments":
          return true;
        case "date_created":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }

    public override bool IsHidden(string propName)
    {
      switch (propName)
      {
        default:
          return false;
      }
    }
    /// <summary>
    /// Nothing is a large property, not even the TEXT columns ListenerArgs and body; this agrees
    /// with the empty largeProperties array.
    /// </summary>
    public override bool IsLargeProperty(string propName)
    {
      switch (propName)
      {
        default:
          return false;
      }
    }
    /// <summary>
    /// Maximum lengths apply only to the VARCHAR columns. -1 means no length is declared, which
    /// covers the TEXT, INTEGER, DATETIME and Guid columns. For example, "sid" gives 34 and "body"
    /// gives -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "ListenerAqn":
          return 512;
        case "sid":
          return 34;
        case "account_sid":
          return 34;
        case "ToNumber":
          return 32;
        case "FromNumber":
          return 32;
        case "messaging_service_sid":
          return 32;
        case "status":
          return 100;
        case "direction":
          return 100;
        case "version":
          return 100;
        case "error_code":
          return 100;
        case "error_message":
          return 255;
        case "uri":
          return 255;
        case "subresource_uris":
          return 255;
        default:
          return -1;
      }
    }

    /// <summary>
    /// No column has a scale, so every name gets -1.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        default:
          return -1;
      }
    }

    /// <summary>
    /// Only the two INTEGER columns have a precision, 10; every other name gets -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "num_segments":
          return 10;
        case "num_media":
          return 10;
        default:
          return -1;
      }
    }

    /// <summary>
    /// Every branch returns DateTimeBehavior.None, so the three date columns and any other name get
    /// the same answer.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      if (propName == @"date_created") return DateTimeBehavior.None;
      if (propName == @"date_sent") return DateTimeBehavior.None;
      if (propName == @"LastModifiedDate") return DateTimeBehavior.None;
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Returns the database type name for each of the 22 columns. Unlike GetPropertyType, an
    /// unknown name throws ApplicationException with the name in the message instead of deferring
    /// to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "SMSSendHistoryUid":
          return "UNIQUEIDENTIFIER";
        case "ListenerAqn":
          return "VARCHAR";
        case "ListenerArgs":
          return "TEXT";
        case "sid":
          return "VARCHAR";
        case "account_sid":
          return "VARCHAR";
        case "ToNumber":
          return "VARCHAR";
        case "FromNumber":
          return "VARCHAR";
        case "messaging_service_sid":
          return "VARCHAR";
        case "body":
          return "TEXT";
        case "status":
          return "VARCHAR";
        case "num_segments":
          return "INTEGER";
        case "num_media":
          return "INTEGER";
        case "direction":
          return "VARCHAR";
        case "version":
          return "VARCHAR";
        case "error_code":
          return "VARCHAR";
        case "error_message":
          return "VARCHAR";
        case "uri":
          return "VARCHAR";
        case "subresource_uris":
          return "VARCHAR";
        case "date_created":
          return "DATETIME";
        case "date_sent":
          return "DATETIME";
        case "LastModifiedDate":
          return "DATETIME";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        default:
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }
    /// <summary>
    /// Returns the CLR type of each column, kept in step with WriteBasicSchema; names not listed
    /// here are passed to the base implementation.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "SMSSendHistoryUid":
          return typeof(Guid);
        case "ListenerAqn":
          return typeof(String);
        case "ListenerArgs":
          return typeof(String);
        case "sid":
          return typeof(String);
        case "account_sid":
          return typeof(String);
        case "ToNumber":
          return typeof(String);
        case "FromNumber":
          return typeof(String);
        case "messaging_service_sid":
          return typeof(String);
        case "body":
          return typeof(String);
        case "status":
          return typeof(String);
        case "num_segments":
          return typeof(Int32);
        case "num_media":
          return typeof(Int32);
        case "direction":
          return typeof(String);
        case "version":
          return typeof(String);
        case "error_code":
          return typeof(String);
        case "error_message":
          return typeof(String);
        case "uri":
          return typeof(String);
        case "subresource_uris":
          return typeof(String);
        case "date_created":
          return typeof(DateTime);
        case "date_sent":
          return typeof(DateTime);
        case "LastModifiedDate":
          return typeof(DateTime);
        case "LastModifiedByUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
      }
    }
    /// <summary>
    /// No column is a foreign key, so every name gets null.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        default:
          return null;
      }
    }
    /// <summary>
    /// No property has an XML root name, so this throws ApplicationException for every name.
    /// </summary>
    public override String GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
        default:
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }
    // Begin Static Maps
    static readonly string[] pkcolumns = new string[] {"SMSSendHistoryUid"};
    /// <summary>
    /// This order is the schema order used by WriteBasicSchema, and HasColumn searches this array.
    /// </summary>
    static readonly string[] columns = new string[]{
                          "SMSSendHistoryUid",
                          "ListenerAqn",
                          "ListenerArgs",
                          "sid",
                          "account_sid",
                          "ToNumber",
                          "FromNumber",
                          "messaging_service_sid",
                          "body",
                          "status",
                          "num_segments",
                          "num_media",
                          "direction",
                          "version",
                          "error_code",
                          "error_message",
                          "uri",
                          "subresource_uris",
                          "date_created",
                          "date_sent",
                          "LastModifiedDate",
                          "LastModifiedByUid"};
    /// <summary>
    /// Holds the same 22 names in the same order as columns; the two arrays must change together.
    /// </summary>
    static readonly string[] attributes = new string[]{
                          "SMSSendHistoryUid",
                          "ListenerAqn",
                          "ListenerArgs",
                          "sid",
                          "account_sid",
                          "ToNumber",
                          "FromNumber",
                          "messaging_service_sid",
                          "body",
                          "status",
                          "num_segments",
                          "num_media",
                          "direction",
                          "version",
                          "error_code",
                          "error_message",
                          "uri",
                          "subresource_uris",
                          "date_created",
                          "date_sent",
                          "LastModifiedDate",
                          "LastModifiedByUid"};
    /// <summary>
    /// These are empty arrays rather than null, so callers can enumerate relations, unique indexes
    /// and large properties directly.
    /// </summary>
    static readonly string[] relations = new string[] {};
    static readonly string[] uniqueindexes = new string[] {};
    static readonly string[] largeProperties = new string[] {};
    static readonly StringDictionary extendedProperties = new StringDictionary();
    static readonly IDictionary<object, Type>  classMaps = null;
  }
}
