/*
 * Describes how ListImmzRefusal entities are stored for the Neo mapping layer: the table name, ten
 * columns with a Guid primary key, one relation to ImmunizationHistory, and per-column rules for
 * being required, size, precision, SQL type and CLR type. The static arrays at the end back the
 * Columns, Attributes, Relations and similar properties, so the name-based switch methods and
 * HasColumn must stay in step with those arrays. WriteBasicSchema builds the in-memory DataTable
 * columns and key. WriteRelations then links that table to an ImmunizationHistory table, but only
 * when one is already in the same DataSet.
 */
namespace cyviRix.Prm.BusinessObject {
  using Neo;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using System;
  using System.Data;
  using System.CodeDom.Compiler;
  using System.Linq;
  using System.Diagnostics.CodeAnalysis;
  using System.Collections;
  using System.Collections.Specialized;
  using System.Collections.Generic;
  using cyviRix.Prm.BusinessObject;

  [ExcludeFromCodeCoverage]
  public class ListImmzRefusalMap : EntityMap {

    /// <summary>
    /// Wraps any sequence of entity objects in a typed EntityObjectList&lt;ListImmzRefusal&gt;. A
    /// null input gives an empty list rather than null, so callers can iterate the result without
    /// checking it.
    /// </summary>
    public override IEntityObjectList CreateEntityList (IEnumerable<IEntityObject> list) {
      EntityObjectList<ListImmzRefusal> retList = new EntityObjectList<ListImmzRefusal>();
      if (list != null)
        retList.AddRange(list);
      return retList;
    }

    public override Type ObjectType {
      get { return typeof(ListImmzRefusal); }
    }

    public override Type ObjectTypeList {
      get { return typeof(EntityObjectList<ListImmzRefusal>); }							
    }

    public override string TableName {
      get { return "ListImmzRefusal"; }			
    }

    /// <summary>
    /// Returns the shared static array itself, so changing its elements would change the key
    /// columns for every map instance; callers must treat it as read-only.
    /// </summary>
    public override string[] PrimaryKeyColumns {
      get { return pkcolumns; }
    }

    public override string[] Columns {
      get { return columns; }
    }

    public override string[] Attributes {
      get { return attributes; }
    }

    public override string[] Relations {
      get { return relations; }			
    }

    public override string[] LargeProperties {
      get { return largeProperties; }
    }

    public override IDictionary<object, Type> ClassMaps {
      get { return classMaps; }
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
      get { return ""; }
    }

    public override string ClassMapColumn {
      get { return null; }
    }

    public override string[] UniqueIndexes {
      get { return uniqueindexes; }
    }

    /// <summary>
    /// Returns null for every name, which matches the empty uniqueindexes array; callers must
    /// handle a null result.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
      return null;
    }

    public override StringDictionary ExtendedProperties {
      get { return extendedProperties; }
    }

    /// <summary>
    /// Builds the single relation under the key "ImmunizationHistoryImmzRefusal", the same name
    /// held in the relations array. It joins ListImmzRefusal.ImmzRefusalUid to
    /// ImmunizationHistory.ImmzRefusalUid. Rule.None for both update and delete means related
    /// history rows are not changed when a refusal's key changes or the refusal is deleted. The
    /// Hashtable capacity of 1 matches this one entry.
    /// </summary>
    protected override IDictionary GetRelationInfos () {
      IDictionary hashtable = new Hashtable(1);

      hashtable.Add("ImmunizationHistoryImmzRefusal", new RelationInfo(Factory, typeof(ListImmzRefusal), typeof(ImmunizationHistory), "ImmzRefusalUid", "ImmzRefusalUid", System.Data.Rule.None, System.Data.Rule.None));

      return hashtable;
    }

    /// <summary>
    /// New objects get their key from NewGuidPkInitializer, which fits the Guid type of
    /// ImmzRefusalUid.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Column order and types here must match the columns array and GetPropertyType. The three
    /// columns given AllowDBNull = true (ExternalID, Notes, LastModifiedByUid) are the same three
    /// that IsRequired reports as optional.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {

      DataColumn column;

      column = table.Columns.Add("ImmzRefusalUid", typeof(Guid));
      column.Unique = true;
      column = table.Columns.Add("ExternalID", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("Code", typeof(string));
      column = table.Columns.Add("Name", typeof(string));
      column = table.Columns.Add("DisplayOrder", typeof(short));
      column = table.Columns.Add("Notes", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("UserDefined", typeof(short));
      column = table.Columns.Add("Inactive", typeof(bool));
      column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

      // Setting PrimaryKey once every column exists makes ImmzRefusalUid the DataTable key, which
      // also makes that column unique and non-nullable in ADO.NET.
      table.PrimaryKey = new DataColumn[] { table.Columns["ImmzRefusalUid"] };
    }

    /// <summary>
    /// The name check keeps this method from adding the relation twice when it runs again, because
    /// DataRelationCollection rejects a duplicate name. If ImmunizationHistory is not yet in the
    /// DataSet, nothing is added, and a later call made after that table exists will create the
    /// relation. Both tables must already be in table.DataSet.
    /// </summary>
    protected override void WriteRelations(DataTable table) {
      if (table.DataSet.Relations["ListImmzRefusal*ImmunizationHistory.ImmzRefusalUid"] == null) {  
        System.Data.DataRelation relation;
        if (table.DataSet.Tables.Contains("ImmunizationHistory")) {
          relation = table.DataSet.Relations.Add("ListImmzRefusal*ImmunizationHistory.ImmzRefusalUid", 
                                                   table.DataSet.Tables["ListImmzRefusal"].Columns["ImmzRefusalUid"],
                                                   table.DataSet.Tables["ImmunizationHistory"].Columns["ImmzRefusalUid"]);
          // These rules match the Rule.None values used in GetRelationInfos, so parent changes do
          // not alter child rows.
          relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
        }
      }
    }
    
    /// <summary>
    /// Runs a linear, case-sensitive scan of the ten column names. A null or unknown name returns
    /// false.
    /// </summary>
    public override bool HasColumn (string propName) {
      foreach (string name in columns) {
        if (name == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Seven columns are required. ExternalID, Notes, LastModifiedByUid and any unknown name return
    /// false rather than throwing.
    /// </summary>
    public override bool IsRequired(string propName) {
      switch (propName) {
        case "ImmzRefusalUid":
          return true;
        case "Code":
          return true;
        case "Name":
          return true;
        case "DisplayOrder":
          return true;
        case "UserDefined":
          return true;
        case "Inactive":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// No property is hidden: every name, known or not, falls to the default.
    /// </summary>
    public override bool IsHidden(string propName) {
      switch (propName) {
        default:
          return false;
      }
    }

    /// <summary>
    /// Every name returns false, which matches the empty largeProperties array.
    /// </summary>
    public override bool IsLargeProperty(string propName) {
      switch (propName) {
        default:
          return false;
      }
    }

    /// <summary>
    /// Gives maximum string lengths: ExternalID 25, Code 50, Name 255. Every other name, including
    /// the TEXT column Notes and unknown names, gets -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
      switch (propName) {
        case "ExternalID":
          return 25;
        case "Code":
          return 50;
        case "Name":
          return 255;
        default:
          return -1; 
      }
    }

    public override int GetPropertyScale(string propName) {
      switch (propName) {
        default:
          return -1; 
      }
    }

    /// <summary>
    /// Precision follows the SQL types: SMALLINT holds up to 32767, which is 5 digits, and TINYINT
    /// holds up to 255, which is 3 digits.
    /// </summary>
    public override int GetPropertyPrecision(string propName) {
      switch (propName) {
        case "DisplayOrder":
          return 5;
        case "UserDefined":
          return 3;
        default:
          return -1; 
      }
    }

    /// <summary>
    /// Only LastModifiedDate is tagged Utc; every other name, including unknown ones, gets None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      switch (propName) {
        case "LastModifiedDate":
          return DateTimeBehavior.Utc;
        default:
        return DateTimeBehavior.None;
      }
    }
    
    /// <summary>
    /// Unlike IsRequired and GetPropertyType, an unknown name throws ApplicationException here, so
    /// callers should pass only names from the columns array.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch (propName) {
        case "ImmzRefusalUid":
          return "UNIQUEIDENTIFIER";
        case "ExternalID":
          return "VARCHAR";
        case "Code":
          return "VARCHAR";
        case "Name":
          return "VARCHAR";
        case "DisplayOrder":
          return "SMALLINT";
        case "Notes":
          return "TEXT";
        case "UserDefined":
          return "TINYINT";
        case "Inactive":
          return "BIT";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        case "LastModifiedDate":
          return "DATETIME";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// These types must agree with the DataColumn types in WriteBasicSchema. Unknown names are
    /// passed to the base map.
    /// </summary>
    public override Type GetPropertyType(string propName) {
      switch (propName) {
        case "ImmzRefusalUid":
          return typeof(Guid);
        case "ExternalID":
          return typeof(string);
        case "Code":
          return typeof(string);
        case "Name":
          return typeof(string);
        case "DisplayOrder":
          return typeof(short);
        case "Notes":
          return typeof(string);
        case "UserDefined":
          return typeof(short);
        case "Inactive":
          return typeof(bool);
        case "LastModifiedByUid":
          return typeof(Guid);
        case "LastModifiedDate":
          return typeof(DateTime);
        default:
          return base.GetPropertyType(propName);
      }
    }
    
    /// <summary>
    /// No single property carries relation info. The one relation is reached only through
    /// GetRelationInfos.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName) {
      switch (propName) {
        default:
          return null;
      }
    }

    /// <summary>
    /// Every name, including the ten real columns, throws, because no property here has an XML root
    /// name.
    /// </summary>
    public override string GetXmlPropertyRootName (string propName) {
      switch (propName) {
        default:
        throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// These arrays are shared by all instances. columns and attributes hold the same ten names in
    /// the same order as WriteBasicSchema.
    /// </summary>
    static readonly string[] pkcolumns = { "ImmzRefusalUid" };
    static readonly string[] columns = { "ImmzRefusalUid",
                                        "ExternalID",
                                        "Code",
                                        "Name",
                                        "DisplayOrder",
                                        "Notes",
                                        "UserDefined",
                                        "Inactive",
                                        "LastModifiedByUid",
                                        "LastModifiedDate" };
    static readonly string[] attributes = { "ImmzRefusalUid",
                                        "ExternalID",
                                        "Code",
                                        "Name",
                                        "DisplayOrder",
                                        "Notes",
                                        "UserDefined",
                                        "Inactive",
                                        "LastModifiedByUid",
                                        "LastModifiedDate" };
    /// <summary>
    /// This name must equal the key added in GetRelationInfos.
    /// </summary>
    static readonly string[] relations = { "ImmunizationHistoryImmzRefusal" };
    static readonly string[] uniqueindexes = {  };
    static readonly string[] largeProperties = {  };
    static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Left null, so ClassMaps returns null, matching the null ClassMapColumn.
    /// </summary>
    static readonly IDictionary<object, Type> classMaps = null;
  }
}
