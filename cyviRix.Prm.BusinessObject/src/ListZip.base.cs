/*
 * Maps rows of the ListZip table, which hold a GUID key, a short name, city, state and country
 * text with their codes, an area code, notes, an inactive flag, a user-defined number and
 * last-modified data, onto typed objects for the Neo framework. ListZipBase wraps one DataRow: its
 * typed properties read and write columns, and GetProperty/SetProperty do the same by property
 * name. Writes from the constructor and null writes from SetProperty go through
 * Context.EntityObjectLock, keyed by the table name, as do reads in IsDBNullValue. ListZipRelation
 * and ListZipFactory return typed lists and objects from the framework's base calls. ListZipMap
 * describes the schema the framework uses: columns, key, sizes, SQL types and date handling.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core.Util;

    /// <summary>
    /// Entity wrapper over a single DataRow; every property reads or writes a column of the same
    /// name, so renaming a property here also requires the matching column in ListZipMap.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListZipBase: global::Neo.Framework.EntityObject<ListZip> {
        /// <summary>
        /// Default filling runs only when IsCreated is true, so rows loaded from storage are left
        /// exactly as read. Each default is written only when its column still holds DBNull, so
        /// values the caller already put in the row are kept.
        /// </summary>
        public ListZipBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext) {
            if (this.IsCreated) {
                // The defaults are written under the write lock for this table name, the same lock
                // SetProperty takes when it clears a column.
                this.Context.EntityObjectLock.PerformUsingWriteLock(
                    emap.TableName,
                    () => {
                        // A fresh GUID gives each new row its primary key. ZipUid is the only key
                        // column in ListZipMap.
                        if (Row["ZipUid"] == DBNull.Value) {
                            Row["ZipUid"] = System.Guid.NewGuid();
                        }
                        if (Row["Inactive"] == DBNull.Value) {
                            Row["Inactive"] = false;
                        }
                        if (Row["UserDefined"] == DBNull.Value) {
                            // The cast keeps the stored value an Int16, the type WriteBasicSchema
                            // gives the UserDefined column, instead of a boxed Int32 literal.
                            Row["UserDefined"] = (Int16)1;
                        }
                        if (Row["LastModifiedDate"] == DBNull.Value) {
                            // The timestamp is stored in UTC. The LastModifiedDate property
                            // converts it to local time only when it is read.
                            Row["LastModifiedDate"] = DateTime.UtcNow;
                        }
                    }
                );
            }
        }
        #region public properties
        
        /// <summary>
        /// Primary key of the row. The constructor fills it for new objects, and ListZipFactory
        /// looks objects up by it.
        /// </summary>
        public virtual System.Guid ZipUid {
            get {
                return GetRowValue<System.Guid>("ZipUid", false);
            }
            set {
                SetRowValue<System.Guid>("ZipUid", value, true);
            }
        }
        public virtual System.String ExternalID {
            get {
                return GetRowValue<System.String>("ExternalID", false);
            }
            set {
                SetRowValue<System.String>("ExternalID", value, false);
            }
        }
        /// <summary>
        /// Required by IsRequired and checked by IsComplete. GetPropertyMaxSize reports 10
        /// characters for it.
        /// </summary>
        public virtual System.String Name {
            get {
                return GetRowValue<System.String>("Name", true);
            }
            set {
                SetRowValue<System.String>("Name", value, true);
            }
        }
        public virtual System.String City {
            get {
                return GetRowValue<System.String>("City", false);
            }
            set {
                SetRowValue<System.String>("City", value, false);
            }
        }
        public virtual System.String CityCode {
            get {
                return GetRowValue<System.String>("CityCode", false);
            }
            set {
                SetRowValue<System.String>("CityCode", value, false);
            }
        }
        public virtual System.String State {
            get {
                return GetRowValue<System.String>("State", false);
            }
            set {
                SetRowValue<System.String>("State", value, false);
            }
        }
        public virtual System.String StateCode {
            get {
                return GetRowValue<System.String>("StateCode", false);
            }
            set {
                SetRowValue<System.String>("StateCode", value, false);
            }
        }
        public virtual System.String Country {
            get {
                return GetRowValue<System.String>("Country", false);
            }
            set {
                SetRowValue<System.String>("Country", value, false);
            }
        }
        public virtual System.String CountryCode {
            get {
                return GetRowValue<System.String>("CountryCode", false);
            }
            set {
                SetRowValue<System.String>("CountryCode", value, false);
            }
        }
        public virtual System.String AreaCode {
            get {
                return GetRowValue<System.String>("AreaCode", false);
            }
            set {
                SetRowValue<System.String>("AreaCode", value, false);
            }
        }
        public virtual System.String Notes {
            get {
                return GetRowValue<System.String>("Notes", false);
            }
            set {
                SetRowValue<System.String>("Notes", value, false);
            }
        }
        /// <summary>
        /// Required flag. New rows default to false in the constructor.
        /// </summary>
        public virtual System.Boolean Inactive {
            get {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set {
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }
        /// <summary>
        /// Stored as Int16 for a TINYINT database column. New rows default to 1.
        /// </summary>
        public virtual System.Int16 UserDefined {
            get {
                return GetRowValue<System.Int16>("UserDefined", true);
            }
            set {
                SetRowValue<System.Int16>("UserDefined", value, true);
            }
        }
        /// <summary>
        /// The column allows DBNull, but through SetProperty a null value becomes Guid.Empty rather
        /// than DBNull.
        /// </summary>
        public virtual System.Guid LastModifiedByUid {
            get {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        /// <summary>
        /// Stored in UTC in the row and returned in local time, with DateTime.MinValue passed
        /// through unchanged in both directions.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // MinValue is returned as is rather than shifted by the local offset.
                if (value == DateTime.MinValue) {
                    return value;
                }
                // Example: with a local offset of +02:00, a stored 10:00 UTC is returned as 12:00
                // local time.
                return value.ToLocalTime();
            }
            set {
                // Convert.ChangeType returns the same DateTime here. The value keeps its Kind,
                // which decides how ToUniversalTime treats it.
                var normalized = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // Local and Unspecified values are shifted to UTC, and Utc values are kept.
                // Example: 12:00 local at +02:00 is stored as 10:00 UTC, while MinValue is stored
                // unchanged.
                SetRowValue<System.DateTime>("LastModifiedDate", normalized == DateTime.MinValue ? normalized : normalized.ToUniversalTime(), true);
            }
        }
        #endregion
        #region properties implementation

        /// <summary>
        /// Reports whether the named column holds DBNull, reading under the table's read lock.
        /// Names that are not columns of this entity return false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName) {
                    case "ZipUid":
                        return Row["ZipUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "City":
                        return Row["City"] == DBNull.Value;
                    case "CityCode":
                        return Row["CityCode"] == DBNull.Value;
                    case "State":
                        return Row["State"] == DBNull.Value;
                    case "StateCode":
                        return Row["StateCode"] == DBNull.Value;
                    case "Country":
                        return Row["Country"] == DBNull.Value;
                    case "CountryCode":
                        return Row["CountryCode"] == DBNull.Value;
                    case "AreaCode":
                        return Row["AreaCode"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    // Unknown property names are treated as not null.
                    default:
                        return false;
                }
            });
        }
        /// <summary>
        /// True only when ZipUid, Name, Inactive and UserDefined all hold values. The other
        /// columns, LastModifiedDate included, are not checked here.
        /// </summary>
        public override bool IsComplete {
            get {
                return Row["ZipUid"] != DBNull.Value
                    && Row["Name"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value;
            }
        }
        /// <summary>
        /// Name-based read that returns null for DBNull columns, so callers see missing values as
        /// null and not as type defaults. Names not listed fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "ZipUid":
                    // ZipUid and LastModifiedByUid return the typed property directly, with no
                    // DBNull check.
                    return this.ZipUid;
                case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
                case "Name":
                    return Row["Name"] == DBNull.Value ? null : this.Name;
                case "City":
                    return Row["City"] == DBNull.Value ? null : this.City;
                case "CityCode":
                    return Row["CityCode"] == DBNull.Value ? null : this.CityCode;
                case "State":
                    return Row["State"] == DBNull.Value ? null : this.State;
                case "StateCode":
                    return Row["StateCode"] == DBNull.Value ? null : this.StateCode;
                case "Country":
                    return Row["Country"] == DBNull.Value ? null : this.Country;
                case "CountryCode":
                    return Row["CountryCode"] == DBNull.Value ? null : this.CountryCode;
                case "AreaCode":
                    return Row["AreaCode"] == DBNull.Value ? null : this.AreaCode;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : this.Notes;
                case "Inactive":
                    // The nullable cast lets the conditional expression combine null with a bool,
                    // and the result is boxed as either null or a Boolean.
                    return Row["Inactive"] == DBNull.Value ? null : (System.Boolean?)this.Inactive;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value ? null : (System.Int16?)this.UserDefined;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    // A non-null date comes back in local time, because it is read through the
                    // LastModifiedDate property.
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (System.DateTime?)this.LastModifiedDate;
                default:
                    // The base class handles any name that is not a column of this entity.
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// Name-based write. A null clears the column to DBNull for most columns, and any other
        /// value is converted with Convert.ChangeType to the column's type and passed to the typed
        /// property setter.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "ZipUid":
                    // A null becomes Guid.Empty. Convert.ChangeType returns a boxed Guid unchanged
                    // but cannot turn other types such as a string into a Guid, and throws
                    // InvalidCastException for them.
                    this.ZipUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ExternalID":
                    // A null is written as DBNull directly under the write lock, bypassing the
                    // typed setter.
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["ExternalID"] = DBNull.Value
                        );
                    } else {
                        // Convert.ChangeType turns any IConvertible into its string form. Example:
                        // the integer 42 is stored as "42".
                        this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "Name":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["Name"] = DBNull.Value
                        );
                    } else {
                        this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "City":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["City"] = DBNull.Value
                        );
                    } else {
                        this.City = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "CityCode":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["CityCode"] = DBNull.Value
                        );
                    } else {
                        this.CityCode = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "State":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["State"] = DBNull.Value
                        );
                    } else {
                        this.State = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "StateCode":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["StateCode"] = DBNull.Value
                        );
                    } else {
                        this.StateCode = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "Country":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["Country"] = DBNull.Value
                        );
                    } else {
                        this.Country = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "CountryCode":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["CountryCode"] = DBNull.Value
                        );
                    } else {
                        this.CountryCode = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "AreaCode":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["AreaCode"] = DBNull.Value
                        );
                    } else {
                        this.AreaCode = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "Notes":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["Notes"] = DBNull.Value
                        );
                    } else {
                        this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "Inactive":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["Inactive"] = DBNull.Value
                        );
                    } else {
                        // Strings parse as Boolean, so "true" gives true, and numbers give true
                        // when nonzero. Text that does not parse throws FormatException.
                        this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                case "UserDefined":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["UserDefined"] = DBNull.Value
                        );
                    } else {
                        // Values must fit in Int16. Example: 5 or "5" stores 5, while 40000 throws
                        // OverflowException.
                        this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    }
                    break;
                case "LastModifiedByUid":
                    // As with ZipUid, a null becomes Guid.Empty here instead of DBNull.
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            () => Row["LastModifiedDate"] = DBNull.Value
                        );
                    } else {
                        // Assigning through the property converts the value to UTC before it is
                        // stored.
                        this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                default:
                    // The base class handles any name that is not a column of this entity.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
    }
    #region relations
    /// <summary>
    /// Typed wrapper over the framework's relation base, so each method here returns ListZip lists
    /// instead of untyped ones.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListZipRelation : ObjectRelationBase<ListZip> {
        public ListZipRelation(IEntityObject eo, string aRelation):base(eo, aRelation) {}
        public ListZipRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo, aRelation, updateRule, deleteRule) {}
        
        /// <summary>
        /// Builds an empty typed list from the entity map factory, then has the base copy the
        /// related objects into it and make the list read-only.
        /// </summary>
        public IEntityObjectList<ListZip> GetReadOnlyList() {
            IEntityObjectList<ListZip> res = ObjectContext.EntityMapFactory.CreateEntityList<ListZip>();
            this.CopyToListAndMakeReadOnly(res);
            return res;
        }
        /// <summary>
        /// Sorts the copy by one property name in the given direction. The relation itself is not
        /// reordered.
        /// </summary>
        public IEntityObjectList<ListZip> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListZip> res = ObjectContext.EntityMapFactory.CreateEntityList<ListZip>();
            this.CopyToListAndSort(res, propName, dir);
            return res;
        }
        public IEntityObjectList<ListZip> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListZip> res = ObjectContext.EntityMapFactory.CreateEntityList<ListZip>();
            this.CopyToListAndSort(res, propertyNames, dir);
            return res;
        }
        /// <summary>
        /// The comparer decides the order of the copy.
        /// </summary>
        public IEntityObjectList<ListZip> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<ListZip> res = ObjectContext.EntityMapFactory.CreateEntityList<ListZip>();
            this.CopyToListAndSort(res, comparer);
            return res;
        }
        /// <summary>
        /// Casts the base relation's query result to the typed list. Format and parameters go to
        /// the base unchanged.
        /// </summary>
        public IEntityObjectList<ListZip> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ListZip>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion
    #region factory
    /// <summary>
    /// Typed entry points for loading and finding ListZip objects. Each method wraps its arguments
    /// and forwards to the ObjectFactoryTable base.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListZipFactory : ObjectFactoryTable<ListZip> {
        public ListZipFactory(ObjectContext context): base(context) {}
        /// <summary>
        /// The single GUID is wrapped in an object array because the base takes key values as an
        /// array, one per primary key column, and ZipUid is the only one.
        /// </summary>
        public ListZip CreateObject(System.Guid pkvalue) {
            return base.CreateObject(new object[] { pkvalue });
        }
        /// <summary>
        /// Forwards to the base ReloadObject with the key.
        /// </summary>
        public ListZip ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] { arg0 });
        }
        public ListZip FindObject(System.Guid arg0) {
            return base.FindObject(new object[] { arg0 });
        }
        public IEntityObjectList<ListZip> Find(Qualifier q) {
            return base.Find(q);
        }
        /// <summary>
        /// Builds a Qualifier from the format and parameters, then reuses the Qualifier overload
        /// above.
        /// </summary>
        public IEntityObjectList<ListZip> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure through the base and casts its result to the typed list.
        /// </summary>
        public IEntityObjectList<ListZip> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ListZip>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<ListZip> FindAllObjects() {
            return (IEntityObjectList<ListZip>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than the factory base.
        /// </summary>
        public IEntityObjectList<ListZip> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ListZip>)base.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// The limit is passed with the formatted qualifier to the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListZip> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListZip>)base.FindWithLimit(limit, q);
        }
    }
    #endregion
    #region Map for ListZip
    /// <summary>
    /// Static schema description of the ListZip table that the framework reads to build tables,
    /// check values and map types. Every per-property lookup below works by exact, case-sensitive
    /// name.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListZipMap : EntityMap {
        /// <summary>
        /// The single key column. WriteBasicSchema also sets it as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "ZipUid",
        };
        /// <summary>
        /// Column names in table order. HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "ZipUid",
            "ExternalID",
            "Name",
            "City",
            "CityCode",
            "State",
            "StateCode",
            "Country",
            "CountryCode",
            "AreaCode",
            "Notes",
            "Inactive",
            "UserDefined",
            "LastModifiedByUid",
            "LastModifiedDate",
        };
        /// <summary>
        /// Same names and order as columns, because every column is exposed as a property.
        /// </summary>
        private static readonly string[] attributes = new string[] {
            "ZipUid",
            "ExternalID",
            "Name",
            "City",
            "CityCode",
            "State",
            "StateCode",
            "Country",
            "CountryCode",
            "AreaCode",
            "Notes",
            "Inactive",
            "UserDefined",
            "LastModifiedByUid",
            "LastModifiedDate",
        };
        /// <summary>
        /// Empty, in line with GetRelationInfos and GetPropertyRelationInfo, which report no
        /// relations.
        /// </summary>
        private static readonly string[] relations = new string[] {
        };
	    private static readonly string[] uniqueindexes = new string[] {
        };
        private static readonly string[] largeProperties = new string[] {
	    };
        /// <summary>
        /// The only extended property. It is shared by every use of this map, because the field is
        /// static.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary {{"CanTranslate", "false"}};
        /// <summary>
        /// Null because the map has no subtype mapping. ClassMapColumn is null for the same reason.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// Wraps the given objects in a new typed list. A null input gives an empty list instead of
        /// throwing.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            Neo.Framework.EntityObjectList<ListZip> mappedList = new Neo.Framework.EntityObjectList<ListZip>();
            if (list != null) {
                mappedList.AddRange(list);
            }
            return mappedList;
        }
        public override Type ObjectType {
            get { return typeof(ListZip); }
        }
        public override Type ObjectTypeList {
            get { return typeof(Neo.Framework.EntityObjectList<ListZip>); }
        }
        public override string TableName {
            get { return "ListZip"; }
        }
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns;}
        }
        public override string[] Columns {
            get { return columns;}
        }
        public override string[] Attributes {
            get { return attributes;}
        }
        public override string[] Relations {
            get { return relations;}
        }
        public override string[] LargeProperties {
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
            get { return "";}
        }
        public override string ClassMapColumn {
            get { return null; }
        }
	    public override string[] UniqueIndexes {
            get { return uniqueindexes; }
        }
        /// <summary>
        /// No unique indexes are declared, so there are never columns to return.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
	    public override StringDictionary ExtendedProperties {
		      get { return extendedProperties; }
	    }

        /// <summary>
        /// An empty Hashtable with zero capacity, because this entity has no relations.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }
        /// <summary>
        /// Each call returns a new initializer object.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds one DataColumn per mapped column with its .NET type and then sets the primary key.
        /// The column order matches the columns array.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col = table.Columns.Add("ZipUid", typeof (System.Guid));            
            // Unique is set before the primary key. Setting PrimaryKey below also makes the column
            // unique and non-null.
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof (System.String));            
            col.AllowDBNull = true;
            // Name, Inactive, UserDefined and LastModifiedDate do not set AllowDBNull, so they
            // keep DataColumn's default of true. Their required status is reported through
            // IsRequired and IsComplete, not by this table.
            col = table.Columns.Add("Name", typeof (System.String));            
            col = table.Columns.Add("City", typeof (System.String));            
            col.AllowDBNull = true;
            col = table.Columns.Add("CityCode", typeof (System.String));            
            col.AllowDBNull = true;
            col = table.Columns.Add("State", typeof (System.String));            
            col.AllowDBNull = true;
            col = table.Columns.Add("StateCode", typeof (System.String));            
            col.AllowDBNull = true;
            col = table.Columns.Add("Country", typeof (System.String));            
            col.AllowDBNull = true;
            col = table.Columns.Add("CountryCode", typeof (System.String));            
            col.AllowDBNull = true;
            col = table.Columns.Add("AreaCode", typeof (System.String));            
            col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof (System.String));            
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof (System.Boolean));            
            col = table.Columns.Add("UserDefined", typeof (System.Int16));            
            col = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));            
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));            
            
            // ZipUid becomes the table's key, which lets DataTable find rows by the GUID.
            table.PrimaryKey = new DataColumn[] { table.Columns["ZipUid"]};        }
        /// <summary>
        /// Linear, case-sensitive scan. Example: "City" returns true, while "city" returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string col in columns) {
                if (col == propName) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Five columns are required: the four checked by IsComplete plus LastModifiedDate.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch(propName) {
                case "ZipUid":
                    return true;
                case "Name":
                    return true;
                case "Inactive":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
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
        /// Maximum length of string columns. Notes, the non-string columns and unknown names return
        /// -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 10;
                case "City":
                    return 25;
                case "CityCode":
                    return 20;
                case "State":
                    return 3;
                case "StateCode":
                    return 10;
                case "Country":
                    return 100;
                case "CountryCode":
                    return 10;
                case "AreaCode":
                    return 4;
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        /// <summary>
        /// UserDefined reports 3 digits, enough for the 0 to 255 range of a TINYINT. Every other
        /// column returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Only LastModifiedDate is marked as UTC, which matches the UTC conversion in its
        /// property.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// SQL type name for each column. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException instead of falling back to the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "ZipUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "City":
                    return "VARCHAR";
                case "CityCode":
                    return "VARCHAR";
                case "State":
                    return "VARCHAR";
                case "StateCode":
                    return "VARCHAR";
                case "Country":
                    return "VARCHAR";
                case "CountryCode":
                    return "VARCHAR";
                case "AreaCode":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "Inactive":
                    return "BIT";
                case "UserDefined":
                    // TINYINT values from 0 to 255 all fit in the Int16 that GetPropertyType and
                    // the schema use.
                    return "TINYINT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
            }
            throw new ApplicationException("Unable to find property " + propName);
          }
        /// <summary>
        /// .NET type for each column, matching WriteBasicSchema. Unknown names go to the base
        /// class.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch(propName) {
                case "ZipUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Name":
                    return typeof(System.String);
                case "City":
                    return typeof(System.String);
                case "CityCode":
                    return typeof(System.String);
                case "State":
                    return typeof(System.String);
                case "StateCode":
                    return typeof(System.String);
                case "Country":
                    return typeof(System.String);
                case "CountryCode":
                    return typeof(System.String);
                case "AreaCode":
                    return typeof(System.String);
                case "Notes":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "UserDefined":
                    return typeof(System.Int16);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
              }
          }
        /// <summary>
        /// Always null, because no property of this entity is a relation.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }
        /// <summary>
        /// Every call throws, whatever the name, because no property of this entity has an XML root
        /// name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
    #endregion
}
