/*
 * Maps one row of the ListHIPAAReleaseInfo table onto a typed entity and supplies the list, lookup
 * and schema helpers that go with it. The entity class reads and writes its eight columns through
 * the underlying DataRow. It takes the context's lock for the table when filling constructor
 * defaults, checking for nulls and writing nulls, and it converts LastModifiedDate between stored
 * UTC and local time. The relation class and the factory both hand back typed entity lists: one
 * copies an existing relation, the other works by primary key, qualifier or stored procedure. The
 * map class describes the table's columns, key, required flags, sizes and database types, and adds
 * those columns to a DataTable.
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
  /// <summary>
  /// Typed base for one row of the table; each property reads or writes the column of the same
  /// name, so these names must match the ones ListHIPAAReleaseInfoMap.WriteBasicSchema adds.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListHIPAAReleaseInfoBase : EntityObject<ListHIPAAReleaseInfo> {
    /// <summary>
    /// Only for a newly created object, fills required columns that are still DBNull, under the
    /// same table write lock that SetProperty uses for null writes. Name is required too but gets
    /// no default, so IsComplete stays false until a caller sets it.
    /// </summary>
    public ListHIPAAReleaseInfoBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
      if (this.IsCreated)
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          // A fresh Guid fills the primary key; a key already present is left untouched by this
          // check.
          if (Row["HIPAAReleaseInfoUid"] == DBNull.Value) Row["HIPAAReleaseInfoUid"] = Guid.NewGuid();
          if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
          // UserDefined defaults to 1, cast to Int16 to match the column type declared in
          // WriteBasicSchema.
          if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (System.Int16)1;
          // Stored in UTC, which is what the LastModifiedDate getter expects when it converts to
          // local time on read.
          if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
        });
    }

    public virtual System.Guid HIPAAReleaseInfoUid {
      get { return GetRowValue<System.Guid>("HIPAAReleaseInfoUid", false); }
      set { SetRowValue<System.Guid>("HIPAAReleaseInfoUid", value, true); }
    }

    public virtual string ExternalID {
      get { return GetRowValue<string>("ExternalID", false); }
      set { SetRowValue<string>("ExternalID", value, false); }
    }

    public virtual bool Inactive {
      get { return GetRowValue<bool>("Inactive", true); }
      set { SetRowValue<bool>("Inactive", value, true); }
    }

    public virtual string Name {
      get { return GetRowValue<string>("Name", true); }
      set { SetRowValue<string>("Name", value, true); }
    }

    public virtual string Notes {
      get { return GetRowValue<string>("Notes", false); }
      set { SetRowValue<string>("Notes", value, false); }
    }

    public virtual System.Int16 UserDefined {
      get { return GetRowValue<System.Int16>("UserDefined", true); }
      set { SetRowValue<System.Int16>("UserDefined", value, true); }
    }

    public virtual System.Guid LastModifiedByUid {
      get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
    }

    /// <summary>
    /// The column holds UTC; the getter returns local time and the setter stores UTC. On a machine
    /// at UTC+2, setting 10:00 local stores 08:00, and reading gives 10:00 back. DateTime.MinValue
    /// skips conversion both ways, so an unset value stays exactly MinValue.
    /// </summary>
    public virtual System.DateTime LastModifiedDate {
      get {
        DateTime utcDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
        return (utcDate != DateTime.MinValue) ? utcDate.ToLocalTime() : utcDate;
      }
      set {
        // Convert.ChangeType from DateTime to DateTime returns the same value; ToUniversalTime
        // then treats a value of Unspecified kind as local time.
        var utcDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", (utcDate != DateTime.MinValue) ? utcDate.ToUniversalTime() : utcDate, true);
      }
    }

    /// <summary>
    /// Reports under the table's read lock whether the named column currently holds DBNull; a name
    /// that is not one of the eight columns yields false rather than going to the base class.
    /// </summary>
    public override bool IsDBNullValue(String propName) {
      return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
        return (propName == "HIPAAReleaseInfoUid" ? Row["HIPAAReleaseInfoUid"] == DBNull.Value :
          (propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
          (propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
          (propName == "Name" ? Row["Name"] == DBNull.Value :
          (propName == "Notes" ? Row["Notes"] == DBNull.Value :
          (propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
          (propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
          (propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
          false))))))));
      });
    }

    /// <summary>
    /// True only when the key, Inactive, Name and UserDefined columns are all non-null; unlike
    /// IsDBNullValue, it reads Row without taking the read lock.
    /// </summary>
    public override bool IsComplete {
      get {
        return
        Row["HIPAAReleaseInfoUid"] != DBNull.Value &&
        Row["Inactive"] != DBNull.Value &&
        Row["Name"] != DBNull.Value &&
        Row["UserDefined"] != DBNull.Value &&
        true;
      }
    }

    /// <summary>
    /// Untyped read for name-based callers. A nullable column comes back as null when it holds
    /// DBNull; otherwise the value is boxed through the typed getter, so LastModifiedDate comes
    /// back in local time. Unknown names go to the base class.
    /// </summary>
    public override object GetProperty(String propName) {
      switch (propName) {
        // The two Guid columns skip the DBNull check and are read straight through their typed
        // getters.
        case "HIPAAReleaseInfoUid": return HIPAAReleaseInfoUid;
        case "ExternalID": return (Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID);
        case "Inactive": return (Row["Inactive"] == DBNull.Value ? null : (object)Inactive);
        case "Name": return (Row["Name"] == DBNull.Value ? null : (object)Name);
        case "Notes": return (Row["Notes"] == DBNull.Value ? null : (object)Notes);
        case "UserDefined": return (Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined);
        case "LastModifiedByUid": return LastModifiedByUid;
        case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
        default: return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Untyped write. Null stores DBNull directly in the row under the write lock, bypassing the
    /// typed setter; any other value is converted with Convert.ChangeType and passed to the typed
    /// setter. Unknown names go to the base class.
    /// </summary>
    public override void SetProperty(String propName, object value) {
      switch (propName) {
        // For the Guid columns, null becomes Guid.Empty instead of DBNull; a value that is already
        // a Guid passes through ChangeType unchanged.
        case "HIPAAReleaseInfoUid": HIPAAReleaseInfoUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
        case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
            return Row["ExternalID"] = DBNull.Value;
          }); else ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
        case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
            return Row["Inactive"] = DBNull.Value;
          }); else Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
        case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
            return Row["Name"] = DBNull.Value;
          }); else Name = (string)Convert.ChangeType(value, typeof(string)); break;
        case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
            return Row["Notes"] = DBNull.Value;
          }); else Notes = (string)Convert.ChangeType(value, typeof(string)); break;
        // Convert.ChangeType to Int16 throws OverflowException for numbers outside -32768 to
        // 32767, such as an int of 40000.
        case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
            return Row["UserDefined"] = DBNull.Value;
          }); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
        case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
        // A non-null date goes through the LastModifiedDate setter, so it is converted to UTC
        // before storage; null stores DBNull with no conversion.
        case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
            return Row["LastModifiedDate"] = DBNull.Value;
          }); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
        default: base.SetProperty(propName, value); break;
      }
    }
  }

  // Relation Class
  [ExcludeFromCodeCoverage]
  public class ListHIPAAReleaseInfoRelation : ObjectRelationBase<ListHIPAAReleaseInfo> {
    /// <summary>
    /// Wraps a named relation of an entity; the second constructor also passes the relation's
    /// update and delete rules to the base.
    /// </summary>
    public ListHIPAAReleaseInfoRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) { }
    public ListHIPAAReleaseInfoRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

    /// <summary>
    /// Each accessor builds a new empty list through the context's EntityMapFactory and lets the
    /// base copy the relation's members into it, so callers get a separate list; this one is also
    /// made read-only.
    /// </summary>
    public IEntityObjectList<ListHIPAAReleaseInfo> GetReadOnlyList() {
      IEntityObjectList<ListHIPAAReleaseInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<ListHIPAAReleaseInfo>() as IEntityObjectList<ListHIPAAReleaseInfo>;
      this.CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// Sorts the copy by one property name in the given direction; the overloads below sort by
    /// several names or by a comparer.
    /// </summary>
    public IEntityObjectList<ListHIPAAReleaseInfo> GetSortedList(String propName, SortDirection dir) {
      IEntityObjectList<ListHIPAAReleaseInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<ListHIPAAReleaseInfo>() as IEntityObjectList<ListHIPAAReleaseInfo>;
      this.CopyToListAndSort(list, propName, dir);
      return list;
    }

    public IEntityObjectList<ListHIPAAReleaseInfo> GetSortedList(String[] propertyNames, SortDirection dir) {
      IEntityObjectList<ListHIPAAReleaseInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<ListHIPAAReleaseInfo>() as IEntityObjectList<ListHIPAAReleaseInfo>;
      this.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }


    public IEntityObjectList<ListHIPAAReleaseInfo> GetSortedList(IComparer comparer) {
      IEntityObjectList<ListHIPAAReleaseInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<ListHIPAAReleaseInfo>() as IEntityObjectList<ListHIPAAReleaseInfo>;
      this.CopyToListAndSort(list, comparer);
      return list;
    }

    /// <summary>
    /// The as cast yields null, not an exception, if the base returns a list of another type.
    /// </summary>
    public IEntityObjectList<ListHIPAAReleaseInfo> Find(String qualifierFormat, params object[] parameters) {
      return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListHIPAAReleaseInfo>;
    }
  }
  #region Table
  /// <summary>
  /// Table-level access to ListHIPAAReleaseInfo objects in a context; each method wraps the single
  /// Guid key or the query in the form the base methods take.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListHIPAAReleaseInfoFactory : ObjectFactoryTable<ListHIPAAReleaseInfo> {
    public ListHIPAAReleaseInfoFactory(ObjectContext context) : base(context) { }

    /// <summary>
    /// The one-element array matches the single column in the map's pkcolumns.
    /// </summary>
    public ListHIPAAReleaseInfo CreateObject(System.Guid pkvalue) {
      return CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// Delegates to the base ReloadObject, with the key wrapped in a one-element array.
    /// </summary>
    public ListHIPAAReleaseInfo ReplaceObject(System.Guid arg0) {
      return ReloadObject(new object[] { arg0 });
    }

    public ListHIPAAReleaseInfo FindObject(System.Guid arg0) {
      return base.FindObject(new object[] { arg0 });
    }

    public IEntityObjectList<ListHIPAAReleaseInfo> Find(Qualifier q) {
      return base.Find(q);
    }

    /// <summary>
    /// Builds a Qualifier from the format string and arguments, then queries the base;
    /// FindWithLimit does the same and caps the result count at limit.
    /// </summary>
    public IEntityObjectList<ListHIPAAReleaseInfo> Find(String qualifierFormat, params object[] parameters) {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Runs the named stored procedure with args through FindStoredProcedure; the as cast gives
    /// null if the result is not a list of this type.
    /// </summary>
    public IEntityObjectList<ListHIPAAReleaseInfo> FetchEntityList(String sSPName, params object[] args) {
      return this.FindStoredProcedure(sSPName, args) as IEntityObjectList<ListHIPAAReleaseInfo>;
    }

    public IEntityObjectList<ListHIPAAReleaseInfo> FindAllObjects() {
      return base.FindAllObjects() as IEntityObjectList<ListHIPAAReleaseInfo>;
    }

    /// <summary>
    /// Goes through the context rather than this table, passing the stored-procedure name and args.
    /// </summary>
    public IEntityObjectList<ListHIPAAReleaseInfo> ReplaceEntityList(String sSPName, params object[] args) {
      return this.Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListHIPAAReleaseInfo>;
    }

    public IEntityObjectList<ListHIPAAReleaseInfo> FindWithLimit(int limit, String qualifierFormat, params object[] parameters) {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.FindWithLimit(limit, q) as IEntityObjectList<ListHIPAAReleaseInfo>;
    }
  }
  #endregion Table

  #region Map
  /// <summary>
  /// Schema and attribute metadata for the ListHIPAAReleaseInfo table, which has no relations,
  /// unique indexes, large properties or class maps.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListHIPAAReleaseInfoMap : EntityMap {
    /// <summary>
    /// Returns a new typed list holding the given entities; a null input yields an empty list.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
      EntityObjectList<ListHIPAAReleaseInfo> newList = new EntityObjectList<ListHIPAAReleaseInfo>();
      if (list != null)
        newList.AddRange(list);
      return newList;
    }


    public override Type ObjectType {
      get { return typeof(ListHIPAAReleaseInfo); }
    }

    public override Type ObjectTypeList {
      get { return typeof(EntityObjectList<ListHIPAAReleaseInfo>); }
    }

    public override string TableName {
      get { return "ListHIPAAReleaseInfo"; }
    }

    /// <summary>
    /// These properties return the static arrays by reference, so every map instance and every
    /// caller sees the same array objects.
    /// </summary>
    public override System.String[] PrimaryKeyColumns {
      get { return pkcolumns; }
    }

    public override System.String[] Columns {
      get { return columns; }
    }

    public override System.String[] Attributes {
      get { return attributes; }
    }

    public override System.String[] Relations {
      get { return relations; }
    }

    public override System.String[] LargeProperties {
      get { return largeProperties; }
    }

    public override IDictionary<object, Type> ClassMaps {
      get { return classMaps; }
    }

    public override bool IsView {
      get { return false; }
    }

    public override bool IsUDFView {
      get { return false; }
    }

    public override bool CustomUpdateCommand {
      get { return false; }
    }

    public override bool CustomInsertCommand {
      get { return false; }
    }

    public override bool CustomDeleteCommand {
      get { return false; }
    }

    public override string DatabaseSuffix {
      get {
        return "";
      }
    }

    public override string ClassMapColumn {
      get { return null; }
    }

    public override string[] UniqueIndexes {
      get { return uniqueindexes; }
    }

    public override String[] GetUniqueIndexColumns(String uniqueIndex) {
      return null;
    }

    public override StringDictionary ExtendedProperties {
      get {
        return extendedProperties;
      }
    }

    /// <summary>
    /// Empty, matching the empty relations array.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
      IDictionary relationInfos = new Hashtable(0);
      return relationInfos;
    }

    /// <summary>
    /// New rows get a freshly generated Guid key.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the columns in the order of the columns array; the three columns marked AllowDBNull are
    /// the same ones IsRequired reports as optional.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
      DataColumn column;
      column = table.Columns.Add("HIPAAReleaseInfoUid", typeof(Guid));
      column.Unique = true;
      column = table.Columns.Add("ExternalID", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("Inactive", typeof(bool));
      column = table.Columns.Add("Name", typeof(string));
      column = table.Columns.Add("Notes", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("UserDefined", typeof(System.Int16));
      column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
      // Setting PrimaryKey also makes the key column unique and non-nullable in the DataTable.
      table.PrimaryKey = new DataColumn[] { table.Columns["HIPAAReleaseInfoUid"] };
    }

    /// <summary>
    /// Ordinal, case-sensitive scan of the eight column names: "Name" returns true, "name" returns
    /// false.
    /// </summary>
    public override bool HasColumn(String propName) {
      foreach (String col in columns)
        if (col == propName)
          return true;
      return false;
    }

    #region AttributeInfo
    /// <summary>
    /// The required set is the key, Inactive, Name, UserDefined and LastModifiedDate; every other
    /// name, including unknown ones, is optional.
    /// </summary>
    public override bool IsRequired(String propName) {
      switch (propName) {
        case "HIPAAReleaseInfoUid": return true;
        case "Inactive": return true;
        case "Name": return true;
        case "UserDefined": return true;
        case "LastModifiedDate": return true;
        default: return false;
      }
    }

    public override bool IsHidden(String propName) {
      return false;
    }

    public override bool IsLargeProperty(String propName) {
      return false;
    }

    /// <summary>
    /// Character limits for the two VARCHAR columns; -1 means no size is recorded, which covers the
    /// TEXT Notes column.
    /// </summary>
    public override int GetPropertyMaxSize(String propName) {
      switch (propName) {
        case "ExternalID": return 25;
        case "Name": return 50;
        default: return -1;
      }
    }

    public override int GetPropertyScale(String propName) {
      switch (propName) {
        default: return -1;
      }
    }

    public override int GetPropertyPrecision(String propName) {
      switch (propName) {
        // Three digits covers the TINYINT range 0 to 255, which the .NET side holds in an Int16.
        case "UserDefined": return 3;
        default: return -1;
      }
    }

    /// <summary>
    /// Every property, LastModifiedDate included, reports DateTimeBehavior.None; the UTC/local
    /// conversion happens in the entity's LastModifiedDate accessor.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName) {
      switch (propName) {
        case "LastModifiedDate": return DateTimeBehavior.None;
        default: break;
      }
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Unknown names throw here, whereas GetPropertyType falls back to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch (propName) {
        case "HIPAAReleaseInfoUid": return "UNIQUEIDENTIFIER";
        case "ExternalID": return "VARCHAR";
        case "Inactive": return "BIT";
        case "Name": return "VARCHAR";
        case "Notes": return "TEXT";
        case "UserDefined": return "TINYINT";
        case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
        case "LastModifiedDate": return "DATETIME";
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(String propName) {
      switch (propName) {
        case "HIPAAReleaseInfoUid": return typeof(Guid);
        case "ExternalID": return typeof(string);
        case "Inactive": return typeof(bool);
        case "Name": return typeof(string);
        case "Notes": return typeof(string);
        case "UserDefined": return typeof(System.Int16);
        case "LastModifiedByUid": return typeof(Guid);
        case "LastModifiedDate": return typeof(DateTime);
        default: {
          return base.GetPropertyType(propName);
        }
      }
    }

    public override RelationInfo GetPropertyRelationInfo(String propName) {
      switch (propName) {
        default: return null;
      }
    }
    #endregion AttributeInfo

    #region Xml Info
    /// <summary>
    /// No property has an XML root name, so this throws for every name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
      throw new ApplicationException("Unable to find property " + propName);
    }

    #endregion Xml Info

    private static readonly String[] pkcolumns = new String[] {
            "HIPAAReleaseInfoUid"
        };
    /// <summary>
    /// columns and attributes hold the same eight names in the same order; HasColumn searches
    /// columns.
    /// </summary>
    private static readonly String[] columns = new String[] {
            "HIPAAReleaseInfoUid",
            "ExternalID",
            "Inactive",
            "Name",
            "Notes",
            "UserDefined",
            "LastModifiedByUid",
            "LastModifiedDate"
        };
    private static readonly String[] attributes = new String[] {
            "HIPAAReleaseInfoUid",
            "ExternalID",
            "Inactive",
            "Name",
            "Notes",
            "UserDefined",
            "LastModifiedByUid",
            "LastModifiedDate"
        };
    private static readonly String[] relations = new String[] {
        };
    private static readonly String[] uniqueindexes = new String[] {
        };
    private static readonly String[] largeProperties = new String[] {
        };
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly IDictionary<object, Type> classMaps = null;
  }
  #endregion Map
}
