/*
 * Maps the RelPracticeSettingsSuperbillStatus table, whose rows link a PracticeSettings row to a
 * ListSuperbillStatus row through two Guid columns. Static name arrays are shared by every
 * instance and handed out by the overriding properties. WriteBasicSchema builds the DataTable's
 * columns and primary key, and WriteRelations then links it to whichever parent tables the same
 * DataSet already holds. Per-property questions are answered by matching the exact column name,
 * and unknown names are handled differently from method to method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
  [ExcludeFromCodeCoverage]
  public class RelPracticeSettingsSuperbillStatusMap : EntityMap {
    /// <summary>
    /// The key is a single column, and GetPkInitializer fills it with a new Guid for each created
    /// row.
    /// </summary>
    private static readonly string[] pkcolumns = new string[]{"RelPracticeSettingsSuperbillStatusUid"};
    /// <summary>
    /// Columns and attributes list the same five names in the same order. HasColumn scans only
    /// columns, so a name added to attributes alone would not be found there.
    /// </summary>
    private static readonly string[] columns = new string[]{"RelPracticeSettingsSuperbillStatusUid","PracticeSettingsUid","SuperbillStatusUid","LastModifiedDate","LastModifiedByUid"};
    private static readonly string[] attributes = new string[]{"RelPracticeSettingsSuperbillStatusUid","PracticeSettingsUid","SuperbillStatusUid","LastModifiedDate","LastModifiedByUid"};
    /// <summary>
    /// These relation names are the keys used in GetRelationInfos. The SuperbillStatus relation
    /// resolves to the ListSuperbillStatus type.
    /// </summary>
    private static readonly string[] relations = new string[]{"PracticeSettings","SuperbillStatus"};
    private static readonly string[] uniqueindexes = new string[]{};
    private static readonly string[] largeProperties = new string[]{};
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// ClassMaps returns this null unchanged, so callers get null rather than an empty dictionary.
    /// </summary>
    private static readonly IDictionary<object, System.Type> classMaps = null;
    /// <summary>
    /// A null list gives an empty typed list rather than null, so callers can iterate the result
    /// without a check.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
      EntityObjectList<RelPracticeSettingsSuperbillStatus> e = new EntityObjectList<RelPracticeSettingsSuperbillStatus>();
      if (list != null) {
        e.AddRange(list);
      }
      return e;
    }

    public override System.Type ObjectType {
      get {
        return typeof(RelPracticeSettingsSuperbillStatus);
      }
    }

    public override System.Type ObjectTypeList {
      get {
        return typeof(EntityObjectList<RelPracticeSettingsSuperbillStatus>);
      }
    }

    public override string TableName {
      get {
        return "RelPracticeSettingsSuperbillStatus";
      }
    }

    /// <summary>
    /// Returns the shared static array itself rather than a copy, so a caller that writes into it
    /// changes the key for every instance of this map.
    /// </summary>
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

    public override IDictionary<object, System.Type> ClassMaps {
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

    /// <summary>
    /// Returns null for every name, which matches the empty UniqueIndexes array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
      return null;
    }

    public override StringDictionary ExtendedProperties {
      get {
        return extendedProperties;
      }
    }

    /// <summary>
    /// The capacity of 2 matches the two relations added. Each RelationInfo pairs a parent type
    /// with this entity type and passes the same column name for both sides.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
      IDictionary ret = new Hashtable(2);
      ret.Add("PracticeSettings", new RelationInfo(this.Factory, typeof(PracticeSettings), typeof(RelPracticeSettingsSuperbillStatus), "PracticeSettingsUid", "PracticeSettingsUid"));
      ret.Add("SuperbillStatus", new RelationInfo(this.Factory, typeof(ListSuperbillStatus), typeof(RelPracticeSettingsSuperbillStatus), "SuperbillStatusUid", "SuperbillStatusUid"));
      return ret;
    }

    public override IPkInitializer GetPkInitializer() {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Only the key column is marked Unique, and it is also made the primary key once all the
    /// columns exist.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
      DataColumn c;
      c = table.Columns.Add("RelPracticeSettingsSuperbillStatusUid", typeof(System.Guid));
      c.Unique = true;

      c = table.Columns.Add("PracticeSettingsUid", typeof(System.Guid));
      c = table.Columns.Add("SuperbillStatusUid", typeof(System.Guid));
      c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      // AllowDBNull is set on c after the last Add, so it affects LastModifiedByUid only; this
      // matches IsRequired, which returns false for that column alone.
      c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      c.AllowDBNull = true;
      table.PrimaryKey = new DataColumn[] {
        table.Columns["RelPracticeSettingsSuperbillStatusUid"]
      };
    }

    protected override void WriteRelations(DataTable table) {
      DataRelation rel;
      // The name check keeps a repeated call from adding a duplicate relation, which
      // DataRelationCollection.Add rejects. The Contains check skips the link when the parent
      // table is not in the DataSet yet. Rule.None means that changing or deleting a parent key is
      // not cascaded to this table's rows.
      if(table.DataSet.Relations["PracticeSettings*RelPracticeSettingsSuperbillStatus.PracticeSettingsUid"] == null && table.DataSet.Tables.Contains("PracticeSettings")) {
        // The child column is looked up through the DataSet by table name, so this table must be
        // in the DataSet under the name TableName returns.
        rel = table.DataSet.Relations.Add("PracticeSettings*RelPracticeSettingsSuperbillStatus.PracticeSettingsUid", table.DataSet.Tables["PracticeSettings"].Columns["PracticeSettingsUid"], table.DataSet.Tables["RelPracticeSettingsSuperbillStatus"].Columns["PracticeSettingsUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if(table.DataSet.Relations["ListSuperbillStatus*RelPracticeSettingsSuperbillStatus.SuperbillStatusUid"] == null && table.DataSet.Tables.Contains("ListSuperbillStatus")) {
        rel = table.DataSet.Relations.Add("ListSuperbillStatus*RelPracticeSettingsSuperbillStatus.SuperbillStatusUid", table.DataSet.Tables["ListSuperbillStatus"].Columns["SuperbillStatusUid"], table.DataSet.Tables["RelPracticeSettingsSuperbillStatus"].Columns["SuperbillStatusUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    /// <summary>
    /// The comparison is exact and case-sensitive, so "practicesettingsuid" returns false.
    /// </summary>
    public override bool HasColumn(string propName) {
      foreach(string col in columns) {
        if(col == propName) return true;
      }
      return false;
    }

    /// <summary>
    /// Every column except LastModifiedByUid is required. Unknown names return false instead of
    /// throwing.
    /// </summary>
    public override bool IsRequired(string propName) {
      switch(propName) {
        case "RelPracticeSettingsSuperbillStatusUid" :
        return true;
        case "PracticeSettingsUid" :
        return true;
        case "SuperbillStatusUid" :
        return true;
        case "LastModifiedDate" :
        return true;
        default :
        return false;
      }
    }

    public override bool IsHidden(string propName) {
      return false;
    }

    public override bool IsLargeProperty(string propName) {
      return false;
    }

    /// <summary>
    /// Returns the same -1 for every name, including names that are not columns.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
      return -1;
    }

    public override int GetPropertyScale(string propName) {
      return -1;
    }

    public override int GetPropertyPrecision(string propName) {
      return -1;
    }

    /// <summary>
    /// Only LastModifiedDate is marked Utc; every other name, known or not, gets None.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      if (propName == "LastModifiedDate")
        return Neo.Core.DateTimeBehavior.Utc;
      return Neo.Core.DateTimeBehavior.None;
    }

    /// <summary>
    /// An unknown name throws here, while GetPropertyType defers to the base class and
    /// GetPropertyRelationInfo returns null. Callers therefore see a different outcome for the same
    /// bad name.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch(propName) {
        case "RelPracticeSettingsSuperbillStatusUid" :
        return "UNIQUEIDENTIFIER";
        case "PracticeSettingsUid" :
        return "UNIQUEIDENTIFIER";
        case "SuperbillStatusUid" :
        return "UNIQUEIDENTIFIER";
        case "LastModifiedDate" :
        return "DATETIME";
        case "LastModifiedByUid" :
        return "UNIQUEIDENTIFIER";
        default :
        throw(new ApplicationException("Unable to find property " + propName));
      }
    }

    public override System.Type GetPropertyType(string propName) {
      switch(propName) {
        case "RelPracticeSettingsSuperbillStatusUid" :
        return typeof(System.Guid);
        case "PracticeSettingsUid" :
        return typeof(System.Guid);
        case "SuperbillStatusUid" :
        return typeof(System.Guid);
        case "LastModifiedDate" :
        return typeof(System.DateTime);
        case "LastModifiedByUid" :
        return typeof(System.Guid);
        default :
        return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// This is keyed by column name rather than relation name, and each call builds a new
    /// RelationInfo with the same arguments GetRelationInfos uses. LastModifiedByUid is a Guid but
    /// gets null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName) {
      if(propName == "PracticeSettingsUid") {
        return new RelationInfo(this.Factory, typeof(PracticeSettings), typeof(RelPracticeSettingsSuperbillStatus), "PracticeSettingsUid", "PracticeSettingsUid");
      }
      if(propName == "SuperbillStatusUid") {
        return new RelationInfo(this.Factory, typeof(ListSuperbillStatus), typeof(RelPracticeSettingsSuperbillStatus), "SuperbillStatusUid", "SuperbillStatusUid");
      }
      return null;
    }

    /// <summary>
    /// Throws for every name, including the five known columns.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
      throw(new ApplicationException("Unable to find property " + propName));
    }
  }
}
