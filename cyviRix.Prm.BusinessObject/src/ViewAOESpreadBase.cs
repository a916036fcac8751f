/*
 * Maps the nine-column database view ViewAOESpread, keyed by the Guid UserDefinedControlUid, onto
 * ViewAOESpread entities for the Neo framework. ViewAOESpreadBase reads typed values out of the
 * entity's DataRow and offers only getters. ViewAOESpreadMap describes that view to the framework:
 * its columns, key, SQL type names, sizes, required columns and the DataTable schema.
 * ViewAOESpreadFactory loads entities through its context by key, qualifier or stored procedure,
 * and ViewAOESpreadRelation copies related entities into new lists. Every class spells out the
 * same column-name literals, so renaming or adding a column means editing each switch, array and
 * check together.
 */
namespace cyviRix.Prm.BusinessObject {
  using System;
  using System.Collections;
  using System.Data;
  using Neo.Framework;
  using Neo.Core;
  using Neo.Core.Util;
  
  
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewAOESpreadBase : EntityObject<ViewAOESpread> {
    
    public ViewAOESpreadBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
        base(aRow, aContext) {
      // Reads IsCreated once while constructing and discards the result, so any effect comes from
      // that getter.
      bool _dummy =  IsCreated;
    }
    
    /// <summary>
    /// Key column: it is the single entry in the map's pkcolumns and the value that the factory's
    /// FindObject and ReplaceObject take.
    /// </summary>
    public virtual System.Guid UserDefinedControlUid {
      get {
        return this.GetRowValue<System.Guid>("UserDefinedControlUid", false);
      }
    }
    
    public virtual string Order {
      get {
        return this.GetRowValue<string>("Order", false);
      }
    }
    
    /// <summary>
    /// The second GetRowValue argument is true for exactly the four string columns that the map
    /// reports as required (Name, QuestionCode, Question, AnswerType) and false for every other
    /// column.
    /// </summary>
    public virtual string Name {
      get {
        return this.GetRowValue<string>("Name", true);
      }
    }
    
    public virtual string Required {
      get {
        return this.GetRowValue<string>("Required", false);
      }
    }
    
    public virtual string QuestionCode {
      get {
        return this.GetRowValue<string>("QuestionCode", true);
      }
    }
    
    public virtual string Question {
      get {
        return this.GetRowValue<string>("Question", true);
      }
    }
    
    public virtual string AnswerType {
      get {
        return this.GetRowValue<string>("AnswerType", true);
      }
    }
    
    public virtual System.Guid LaboratoryUid {
      get {
        return this.GetRowValue<System.Guid>("LaboratoryUid", false);
      }
    }
    
    public virtual System.Guid UserDefinedControlGroupUid {
      get {
        return this.GetRowValue<System.Guid>("UserDefinedControlGroupUid", false);
      }
    }
    
    /// <summary>
    /// Runs under a read lock taken from Context.EntityObjectLock for this map's table name, then
    /// walks the known column names in order. A name that matches no column falls through to the
    /// final expression and returns false, so IsDBNullValue("Foo") gives false instead of throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName) {
      return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
  if ((propName == "UserDefinedControlUid")) {
    return (base.Row["UserDefinedControlUid"] == System.DBNull.Value);
  }
  else {
    if ((propName == "Order")) {
      return (base.Row["Order"] == System.DBNull.Value);
    }
    else {
      if ((propName == "Name")) {
        return (base.Row["Name"] == System.DBNull.Value);
      }
      else {
        if ((propName == "Required")) {
          return (base.Row["Required"] == System.DBNull.Value);
        }
        else {
          if ((propName == "QuestionCode")) {
            return (base.Row["QuestionCode"] == System.DBNull.Value);
          }
          else {
            if ((propName == "Question")) {
              return (base.Row["Question"] == System.DBNull.Value);
            }
            else {
              if ((propName == "AnswerType")) {
                return (base.Row["AnswerType"] == System.DBNull.Value);
              }
              else {
                if ((propName == "LaboratoryUid")) {
                  return (base.Row["LaboratoryUid"] == System.DBNull.Value);
                }
                else {
                  return ((propName == "UserDefinedControlGroupUid") 
                              && (base.Row["UserDefinedControlGroupUid"] == System.DBNull.Value));
                }
              }
            }
          }
        }
      }
    }
  }
});
    }
    
    /// <summary>
    /// True only when all six columns that the map's IsRequired accepts hold a value. Order,
    /// Required and UserDefinedControlGroupUid may be DBNull without affecting the result. Unlike
    /// IsDBNullValue, this reads the row without taking the lock.
    /// </summary>
    public override bool IsComplete {
      get {
        return (((((((base.Row["UserDefinedControlUid"] != System.DBNull.Value) 
                    && (base.Row["Name"] != System.DBNull.Value)) 
                    && (base.Row["QuestionCode"] != System.DBNull.Value)) 
                    && (base.Row["Question"] != System.DBNull.Value)) 
                    && (base.Row["AnswerType"] != System.DBNull.Value)) 
                    && (base.Row["LaboratoryUid"] != System.DBNull.Value)));
      }
    }
    
    /// <summary>
    /// Returns values boxed as object, turning DBNull in a string column into null before the typed
    /// getter is reached. For example, a row whose Order is DBNull yields null, while "A1" yields
    /// "A1". Names not listed here go to base.GetProperty.
    /// </summary>
    public override object GetProperty(string propName) {
      switch (propName) {
        // The three Guid columns are passed straight to their getters, with no DBNull check in
        // this method.
        case "UserDefinedControlUid":
          return UserDefinedControlUid;
        case "Order":
          if ((base.Row["Order"] == System.DBNull.Value)) {
            return null;
          }
          else {
            return Order;
          }
        case "Name":
          if ((base.Row["Name"] == System.DBNull.Value)) {
            return null;
          }
          else {
            return Name;
          }
        case "Required":
          if ((base.Row["Required"] == System.DBNull.Value)) {
            return null;
          }
          else {
            return Required;
          }
        case "QuestionCode":
          if ((base.Row["QuestionCode"] == System.DBNull.Value)) {
            return null;
          }
          else {
            return QuestionCode;
          }
        case "Question":
          if ((base.Row["Question"] == System.DBNull.Value)) {
            return null;
          }
          else {
            return Question;
          }
        case "AnswerType":
          if ((base.Row["AnswerType"] == System.DBNull.Value)) {
            return null;
          }
          else {
            return AnswerType;
          }
        case "LaboratoryUid":
          return LaboratoryUid;
        case "UserDefinedControlGroupUid":
          return UserDefinedControlGroupUid;
        default:
          return base.GetProperty(propName);
      }
    }
  }
  
  /// <summary>
  /// Typed wrapper over a relation from another entity to ViewAOESpread rows. Each accessor builds
  /// a fresh list from the EntityMapFactory and lets the base class fill it, so the caller's list
  /// is separate from the relation itself.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewAOESpreadRelation : ObjectRelationBase<ViewAOESpread> {
    
    public ViewAOESpreadRelation(Neo.Core.IEntityObject eo, string aRelation) : 
        base(eo, aRelation) {
    }
    
    public ViewAOESpreadRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
        base(eo, aRelation, updateRule, deleteRule) {
    }
    
    /// <summary>
    /// The returned list is filled and marked read-only by CopyToListAndMakeReadOnly.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewAOESpread> GetReadOnlyList() {
      Neo.Core.IEntityObjectList<ViewAOESpread> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewAOESpread>();
      base.CopyToListAndMakeReadOnly(list);
      return list;
    }
    
    /// <summary>
    /// Sorts on one property name in the given direction; the overloads below take several names or
    /// a custom comparer.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewAOESpread> GetSortedList(string propName, Neo.Core.SortDirection dir) {
      Neo.Core.IEntityObjectList<ViewAOESpread> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewAOESpread>();
      base.CopyToListAndSort(list, propName, dir);
      return list;
    }
    
    public Neo.Core.IEntityObjectList<ViewAOESpread> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
      Neo.Core.IEntityObjectList<ViewAOESpread> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewAOESpread>();
      base.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    
    public Neo.Core.IEntityObjectList<ViewAOESpread> GetSortedList(System.Collections.IComparer comparer) {
      Neo.Core.IEntityObjectList<ViewAOESpread> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewAOESpread>();
      base.CopyToListAndSort(list, comparer);
      return list;
    }
    
    /// <summary>
    /// Narrows the base result with a cast, so a base result of another list type raises
    /// InvalidCastException, while a null result passes through as null.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewAOESpread> Find(string qualifierFormat, params object[] parameters) {
      return ((Neo.Core.IEntityObjectList<ViewAOESpread>)(base.Find(qualifierFormat, parameters)));
    }
  }
  
  /// <summary>
  /// Entry point for loading ViewAOESpread entities into its ObjectContext. Key lookups wrap the
  /// single Guid in a one-element array because the map declares one primary-key column.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewAOESpreadFactory : ObjectFactoryView<ViewAOESpread> {
    
    public ViewAOESpreadFactory(Neo.Core.ObjectContext context) : 
        base(context) {
    }
    
    /// <summary>
    /// Loads the entity with this key again through ReloadObject rather than taking it from what
    /// the context already holds.
    /// </summary>
    public ViewAOESpread ReplaceObject(System.Guid arg0) {
      return base.ReloadObject(new object[] {
            arg0});
    }
    
    /// <summary>
    /// The Guid is boxed into a one-element key array whose order matches pkcolumns.
    /// </summary>
    public ViewAOESpread FindObject(System.Guid arg0) {
      return base.FindObject(new object[] {
            ((object)(arg0))});
    }
    
    public Neo.Core.IEntityObjectList<ViewAOESpread> Find(Neo.Core.Qualifier q) {
      return base.Find(q);
    }
    
    /// <summary>
    /// Builds a Qualifier from the format string and its parameters, then runs the same search as
    /// the Find(Qualifier) overload.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewAOESpread> Find(string qualifierFormat, params object[] parameters) {
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
    
    /// <summary>
    /// Fetches entities by running the named stored procedure with args and casts the base result
    /// to the typed list.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewAOESpread> FetchEntityList(string sSPName, params object[] args) {
      return ((Neo.Core.IEntityObjectList<ViewAOESpread>)(base.FindStoredProcedure(sSPName, args)));
    }
    
    public Neo.Core.IEntityObjectList<ViewAOESpread> FindAllObjects() {
      return ((Neo.Core.IEntityObjectList<ViewAOESpread>)(base.FindAllObjects()));
    }
    
    /// <summary>
    /// Goes through the context's ReplaceEntityList rather than the factory base, then casts the
    /// result to the typed list.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewAOESpread> ReplaceEntityList(string sSPName, params object[] args) {
      return ((Neo.Core.IEntityObjectList<ViewAOESpread>)(base.Context.ReplaceEntityList(sSPName, args)));
    }
  }
  
  /// <summary>
  /// Static description of the view that the framework queries for schema, keys, sizes and types.
  /// Every per-property method switches on the exact, case-sensitive column name.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewAOESpreadMap : EntityMap {
    
    /// <summary>
    /// Getters hand out these static arrays themselves, so a caller writing into one changes it for
    /// every map and entity of this type.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {
            "UserDefinedControlUid"};
    
    /// <summary>
    /// Columns and attributes list the same nine names in the same order. HasColumn scans this
    /// array, so a name missing here is reported as absent even if other switches handle it.
    /// </summary>
    private static readonly string[] columns = new string[] {
            "UserDefinedControlUid",
            "Order",
            "Name",
            "Required",
            "QuestionCode",
            "Question",
            "AnswerType",
            "LaboratoryUid",
            "UserDefinedControlGroupUid"};
    
    private static readonly string[] attributes = new string[] {
            "UserDefinedControlUid",
            "Order",
            "Name",
            "Required",
            "QuestionCode",
            "Question",
            "AnswerType",
            "LaboratoryUid",
            "UserDefinedControlGroupUid"};
    
    /// <summary>
    /// No relations, unique indexes or large properties are declared; the matching getters return
    /// these empty arrays, and GetRelationInfos returns an empty table.
    /// </summary>
    private static readonly string[] relations = new string[0];
    
    private static readonly string[] uniqueindexes = new string[0];
    
    private static readonly string[] largeProperties = new string[0];
    
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    
    /// <summary>
    /// A null input gives an empty typed list rather than null. Otherwise every item is added in
    /// the order of the enumeration.
    /// </summary>
    public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
      EntityObjectList<ViewAOESpread> cList = new EntityObjectList<ViewAOESpread>();
      if ((list != null)) {
        cList.AddRange(list);
      }
      return cList;
    }
    
    public override System.Type ObjectType {
      get {
        return typeof(ViewAOESpread);
      }
    }
    
    public override System.Type ObjectTypeList {
      get {
        return typeof(Neo.Framework.EntityObjectList<ViewAOESpread>);
      }
    }
    
    public override string TableName {
      get {
        return "ViewAOESpread";
      }
    }
    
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
    
    public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
      get {
        return classMaps;
      }
    }
    
    /// <summary>
    /// Flagged as a view, with no custom insert, update or delete commands.
    /// </summary>
    public override bool IsView {
      get {
        return true;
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
    
    /// <summary>
    /// No class-map column, and ClassMaps returns the null classMaps field, so this map declares no
    /// subtype mapping.
    /// </summary>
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
    /// Returns null for any index name, matching the empty uniqueindexes array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
      return null;
    }
    
    public override System.Collections.Specialized.StringDictionary ExtendedProperties {
      get {
        return extendedProperties;
      }
    }
    
    protected override System.Collections.IDictionary GetRelationInfos() {
      System.Collections.IDictionary infos = new Hashtable(0);
      return infos;
    }
    
    /// <summary>
    /// Each call creates a new NewGuidPkInitializer, so keys for new objects come from that
    /// initializer type.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
      return new Neo.Framework.NewGuidPkInitializer();
    }

    /// <summary>
    /// Builds the in-memory DataTable columns in the same order as the columns array. Assigning
    /// PrimaryKey makes UserDefinedControlUid unique and non-null in the DataTable. The three
    /// explicit AllowDBNull lines cover the same columns that IsRequired reports as not required.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table) {
      DataColumn column = table.Columns.Add("UserDefinedControlUid", typeof(System.Guid));
      column.Unique = true;
      column = table.Columns.Add("Order", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("Name", typeof(string));
      column = table.Columns.Add("Required", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("QuestionCode", typeof(string));
      column = table.Columns.Add("Question", typeof(string));
      column = table.Columns.Add("AnswerType", typeof(string));
      column = table.Columns.Add("LaboratoryUid", typeof(System.Guid));
      column = table.Columns.Add("UserDefinedControlGroupUid", typeof(System.Guid));
      column.AllowDBNull = true;
      table.PrimaryKey = new DataColumn[] {
              table.Columns["UserDefinedControlUid"]};
    }

    /// <summary>
    /// Linear, case-sensitive search over the nine names: "Name" is found, "name" is not.
    /// </summary>
    public override bool HasColumn(string propName) {
      foreach (string s in columns) {
        if ((s == propName)) {
          return true;
        }
      }
      return false;
    }
    
    /// <summary>
    /// The six names returning true are the same six columns that IsComplete checks for DBNull. Any
    /// other name, unknown ones included, returns false.
    /// </summary>
    public override bool IsRequired(string propName) {
      switch (propName) {
        case "UserDefinedControlUid":
          
          return true;
        case "Name":
          
          return true;
        case "QuestionCode":
          
          return true;
        case "Question":
          
          return true;
        case "AnswerType":
          
          return true;
        case "LaboratoryUid":
          
          return true;
        default:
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
    /// Sizes apply only to the VARCHAR columns: Order 25, Name 750, QuestionCode 100, Question 255,
    /// AnswerType 100. Guid columns, the TEXT column Required and unknown names return -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
      switch (propName) {
        case "Order":
          
          return 25;
        case "Name":
          
          return 750;
        case "QuestionCode":
          
          return 100;
        case "Question":
          
          return 255;
        case "AnswerType":
          
          return 100;
        default:
          return -1;
      }
    }
    
    /// <summary>
    /// No property declares a scale or precision; both methods return -1 for every name.
    /// </summary>
    public override int GetPropertyScale(string propName) {
      return -1;
    }
    
    public override int GetPropertyPrecision(string propName) {
      return -1;
    }
    
    /// <summary>
    /// The switch has only a default case, so every name gets DateTimeBehavior.None.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      switch (propName) {
        default:
          return DateTimeBehavior.None;
      }
    }
    
    /// <summary>
    /// Throws ApplicationException for a name outside the nine columns, whereas GetPropertyType
    /// hands such names to its base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch (propName) {
        case "UserDefinedControlUid":
          
          return "UNIQUEIDENTIFIER";
        case "Order":
          
          return "VARCHAR";
        case "Name":
          
          return "VARCHAR";
        case "Required":
          
          // Required is the only TEXT column, which is why GetPropertyMaxSize has no entry for it.
          return "TEXT";
        case "QuestionCode":
          
          return "VARCHAR";
        case "Question":
          
          return "VARCHAR";
        case "AnswerType":
          
          return "VARCHAR";
        case "LaboratoryUid":
          
          return "UNIQUEIDENTIFIER";
        case "UserDefinedControlGroupUid":
          
          return "UNIQUEIDENTIFIER";
        default:
          throw new System.ApplicationException(("Unable to find property " + propName));
      }
    }
    
    /// <summary>
    /// The CLR types here agree with those used in WriteBasicSchema and with the getters'
    /// GetRowValue type arguments.
    /// </summary>
    public override System.Type GetPropertyType(string propName) {
      switch (propName) {
        case "UserDefinedControlUid":
          
          return typeof(System.Guid);
        case "Order":
          
          return typeof(string);
        case "Name":
          
          return typeof(string);
        case "Required":
          
          return typeof(string);
        case "QuestionCode":
          
          return typeof(string);
        case "Question":
          
          return typeof(string);
        case "AnswerType":
          
          return typeof(string);
        case "LaboratoryUid":
          
          return typeof(System.Guid);
        case "UserDefinedControlGroupUid":
          
          return typeof(System.Guid);
        default:
          return base.GetPropertyType(propName);
      }
    }
    
    /// <summary>
    /// Null for every name, since the view declares no relations.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName) {
      return null;
    }
    
    /// <summary>
    /// Throws for every name, known columns included, so no property here has an XML root name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
      throw new System.ApplicationException(("Unable to find property " + propName));
    }
    
    private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
  }
}
