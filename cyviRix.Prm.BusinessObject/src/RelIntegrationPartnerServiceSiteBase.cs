/*
 * Maps one table row that links an integration partner to a service site onto a typed entity
 * object, and describes that table's shape to the Neo framework. The entity class reads and writes
 * its six columns through GetRowValue and SetRowValue, wraps raw row access in the context's
 * per-table read or write lock, and resolves the two foreign keys to their parent objects. The
 * relation class hands out newly built read-only or sorted lists of these entities. The factory
 * turns a single Guid key or a qualifier into lookups. The map supplies the column lists, key,
 * unique index, schema and DataSet relations that the other classes look up by exact,
 * case-sensitive name.
 */
namespace cyviRix.Prm.BusinessObject {
    
    
    /// <summary>
    /// Typed entity over one row. Every property name that GetProperty, SetProperty and
    /// IsDBNullValue accept is compared by exact string match against the column and relation names
    /// the map lists, so renaming a column means changing each of these switches.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelIntegrationPartnerServiceSiteBase : Neo.Framework.EntityObject<RelIntegrationPartnerServiceSite> {
        /// <summary>
        /// Defaults are filled only for a newly created row, and only into columns that still hold
        /// DBNull, so values already in the row, such as a key passed to the factory, are kept. All
        /// three checks and writes run inside one write-lock call on this table's lock. Relations
        /// are registered for created and loaded rows alike, under the same names that
        /// GetRelationInfos uses as keys.
        /// </summary>
        public RelIntegrationPartnerServiceSiteBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
            if (this.IsCreated) {
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => {
                    if ((base.Row["RelIntegrationPartnerServiceSiteUid"] == System.DBNull.Value)) {
                        base.Row["RelIntegrationPartnerServiceSiteUid"] = System.Guid.NewGuid();
                    }
                    if ((base.Row["UserDefined"] == System.DBNull.Value)) {
                        // New rows start with UserDefined = 1. The database column is TINYINT (see
                        // GetPropertyTypeName), but it is handled as short here.
                        base.Row["UserDefined"] = ((short)(1));
                    }
                    if ((base.Row["LastModifiedDate"] == System.DBNull.Value)) {
                        // Stored as UTC. The LastModifiedDate getter converts it to local time
                        // when it is read.
                        base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
            this.AddRelation("IntegrationPartner", base.EntityMap.GetRelationInfo("IntegrationPartner"));
            this.AddRelation("ServiceSite", base.EntityMap.GetRelationInfo("ServiceSite"));
        }
        
        /// <summary>
        /// Key column. Its setter passes true as the last SetRowValue argument, as do the setters
        /// of every column IsRequired lists (this one, IntegrationPartnerUid, UserDefined and
        /// LastModifiedDate). The two columns that the schema marks nullable pass false.
        /// </summary>
        public virtual System.Guid RelIntegrationPartnerServiceSiteUid {
            get {
                return this.GetRowValue<System.Guid>("RelIntegrationPartnerServiceSiteUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("RelIntegrationPartnerServiceSiteUid", value, true);
            }
        }
        
        /// <summary>
        /// Foreign key to ListServiceSite. The schema allows it to be null, and IsComplete does not
        /// check it.
        /// </summary>
        public virtual System.Guid ServiceSiteUid {
            get {
                return this.GetRowValue<System.Guid>("ServiceSiteUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("ServiceSiteUid", value, false);
            }
        }
        
        /// <summary>
        /// Foreign key to ListIntegrationPartner. Together with ServiceSiteUid it makes up the
        /// columns of the one unique index the map declares.
        /// </summary>
        public virtual System.Guid IntegrationPartnerUid {
            get {
                return this.GetRowValue<System.Guid>("IntegrationPartnerUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("IntegrationPartnerUid", value, true);
            }
        }
        
        /// <summary>
        /// Read with true as the second GetRowValue argument, as LastModifiedDate is. GetProperty
        /// checks for DBNull before it calls this getter and returns null in that case.
        /// </summary>
        public virtual short UserDefined {
            get {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        public virtual System.Guid LastModifiedByUid {
            get {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// The row holds UTC, and callers see local time. DateTime.MinValue passes through
        /// unchanged in both directions. Example: on a machine at UTC+2, setting 10:00 local stores
        /// 08:00, and reading returns 10:00. Without the check, MinValue read at UTC+2 would come
        /// back as 02:00. In the setter, ChangeType on a value already typed DateTime returns it as
        /// is.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime dateTimeFromDB = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                if ((dateTimeFromDB == System.DateTime.MinValue)) {
                    return dateTimeFromDB;
                }
                return dateTimeFromDB.ToLocalTime();
            }
            set {
                System.DateTime value_dt = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                this.SetRowValue<System.DateTime>("LastModifiedDate", (value_dt == System.DateTime.MinValue) ? value_dt : value_dt.ToUniversalTime(), true);
            }
        }
        
        /// <summary>
        /// Reads the foreign key under the read lock and releases the lock before asking
        /// GetRelatedObject for the parent. A DBNull key yields null without any lookup.
        /// </summary>
        public virtual ListIntegrationPartner IntegrationPartner {
            get {
                object relPkVal = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                    return base.Row["IntegrationPartnerUid"];
                });
                if ((relPkVal != System.DBNull.Value)) {
                    return ((ListIntegrationPartner)(this.GetRelatedObject("ListIntegrationPartner", relPkVal)));
                }
                return null;
            }
            set {
                // Copies the related object's IntegrationPartnerUid into this row's column of the
                // same name.
                this.SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
            }
        }
        
        /// <summary>
        /// Uses the same key as IntegrationPartner, but the lookup runs while the read lock is
        /// held. It goes straight to the context with LoadRules.Preferred rather than through the
        /// registered relation. The setter is identical to the one on IntegrationPartner.
        /// </summary>
        public virtual ListIntegrationPartner IntegrationPartnerPreferred {
            get {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                    object relPkVal = base.Row["IntegrationPartnerUid"];
                    if ((relPkVal != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<ListIntegrationPartner>(relPkVal, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                this.SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
            }
        }
        
        /// <summary>
        /// Mirrors IntegrationPartner for the ServiceSiteUid key. The lock is released before
        /// GetRelatedObject runs.
        /// </summary>
        public virtual ListServiceSite ServiceSite {
            get {
                object relPkVal = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                    return base.Row["ServiceSiteUid"];
                });
                if ((relPkVal != System.DBNull.Value)) {
                    return ((ListServiceSite)(this.GetRelatedObject("ListServiceSite", relPkVal)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }
        
        /// <summary>
        /// Mirrors IntegrationPartnerPreferred for ServiceSiteUid. The Preferred lookup happens
        /// while the read lock is held.
        /// </summary>
        public virtual ListServiceSite ServiceSitePreferred {
            get {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                    object relPkVal = base.Row["ServiceSiteUid"];
                    if ((relPkVal != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<ListServiceSite>(relPkVal, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                this.SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }
        
        /// <summary>
        /// Checks the raw row value under the read lock, for the six column names only. A relation
        /// name such as ServiceSite, or any unknown name, returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                if ((propName == "RelIntegrationPartnerServiceSiteUid")) {
                    return (base.Row["RelIntegrationPartnerServiceSiteUid"] == System.DBNull.Value);
                }
                else {
                    if ((propName == "ServiceSiteUid")) {
                        return (base.Row["ServiceSiteUid"] == System.DBNull.Value);
                    }
                    else {
                        if ((propName == "IntegrationPartnerUid")) {
                            return (base.Row["IntegrationPartnerUid"] == System.DBNull.Value);
                        }
                        else {
                            if ((propName == "UserDefined")) {
                                return (base.Row["UserDefined"] == System.DBNull.Value);
                            }
                            else {
                                if ((propName == "LastModifiedByUid")) {
                                    return (base.Row["LastModifiedByUid"] == System.DBNull.Value);
                                }
                                else {
                                    if ((propName == "LastModifiedDate")) {
                                        return (base.Row["LastModifiedDate"] == System.DBNull.Value);
                                    }
                                }
                            }
                        }
                    }
                }
                return false;
            });
        }
        
        /// <summary>
        /// True when the key, IntegrationPartnerUid and UserDefined all hold values.
        /// ServiceSiteUid, LastModifiedByUid and LastModifiedDate are not checked here.
        /// </summary>
        public override bool IsComplete {
            get {
                return ((((base.Row["RelIntegrationPartnerServiceSiteUid"] != System.DBNull.Value) 
                            && (base.Row["IntegrationPartnerUid"] != System.DBNull.Value)) 
                            && (base.Row["UserDefined"] != System.DBNull.Value)));
            }
        }
        
        /// <summary>
        /// Returns boxed typed values by name. UserDefined and LastModifiedDate return null for a
        /// DBNull column, while the Guid columns return whatever their typed getters give. Relation
        /// names return the parent through the non-Preferred getters. Any other name goes to the
        /// base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "RelIntegrationPartnerServiceSiteUid":
                    return this.RelIntegrationPartnerServiceSiteUid;
                case "ServiceSiteUid":
                    return this.ServiceSiteUid;
                case "IntegrationPartnerUid":
                    return this.IntegrationPartnerUid;
                case "UserDefined":
                    if ((base.Row["UserDefined"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.UserDefined;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if ((base.Row["LastModifiedDate"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.LastModifiedDate;
                case "IntegrationPartner":
                    return this.IntegrationPartner;
                case "ServiceSite":
                    return this.ServiceSite;
            }
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// Converts a loosely typed value and routes it through the typed setters, so the same
        /// conversions and SetRowValue flags apply as for direct property writes. Any name not
        /// handled here, including the two relation names, goes to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            object parsedValue;
            switch (propName) {
                case "RelIntegrationPartnerServiceSiteUid":
                    // A null Guid becomes Guid.Empty, not DBNull. Convert.ChangeType returns a
                    // boxed Guid as is, because Guid is not IConvertible. A string, even a
                    // well-formed Guid string, raises InvalidCastException instead of being
                    // parsed.
                    if ((value == null)) {
                        parsedValue = System.Guid.Empty;
                    }
                    else {
                        parsedValue = value;
                    }
                    this.RelIntegrationPartnerServiceSiteUid = ((System.Guid)(System.Convert.ChangeType(parsedValue, typeof(System.Guid))));
                    break;
                case "ServiceSiteUid":
                    if ((value == null)) {
                        parsedValue = System.Guid.Empty;
                    }
                    else {
                        parsedValue = value;
                    }
                    this.ServiceSiteUid = ((System.Guid)(System.Convert.ChangeType(parsedValue, typeof(System.Guid))));
                    break;
                case "IntegrationPartnerUid":
                    if ((value == null)) {
                        parsedValue = System.Guid.Empty;
                    }
                    else {
                        parsedValue = value;
                    }
                    this.IntegrationPartnerUid = ((System.Guid)(System.Convert.ChangeType(parsedValue, typeof(System.Guid))));
                    break;
                case "UserDefined":
                    // Unlike the Guid cases, null clears the column to DBNull directly under the
                    // write lock and bypasses the typed setter. Any other value must convert to
                    // short: an int 1 becomes 1, while 40000 raises OverflowException.
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => {
                            return base.Row["UserDefined"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
                    }
                    break;
                case "LastModifiedByUid":
                    // As with the other Guid columns, null stores Guid.Empty, even though the
                    // schema lets this column hold DBNull.
                    if ((value == null)) {
                        parsedValue = System.Guid.Empty;
                    }
                    else {
                        parsedValue = value;
                    }
                    this.LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType(parsedValue, typeof(System.Guid))));
                    break;
                case "LastModifiedDate":
                    // Null clears the column to DBNull under the write lock. Any other value goes
                    // through the LastModifiedDate setter and is stored as UTC.
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => {
                            return base.Row["LastModifiedDate"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
    
    /// <summary>
    /// Typed view over the entities reached through a named relation of another entity. Each list
    /// method creates a new list from the map factory and has the base class fill it, so every call
    /// returns a new list object.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelIntegrationPartnerServiceSiteRelation : Neo.Framework.ObjectRelationBase<RelIntegrationPartnerServiceSite> {
        
        public RelIntegrationPartnerServiceSiteRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// Takes update and delete rules for the relation and passes them unchanged to the base.
        /// </summary>
        public RelIntegrationPartnerServiceSiteRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Copies the current members into the new list and makes that list read-only.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> GetReadOnlyList() {
            Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelIntegrationPartnerServiceSite>();
            this.CopyToListAndMakeReadOnly(result);
            return result;
        }
        
        /// <summary>
        /// Sorts a copy by one property name in the given direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelIntegrationPartnerServiceSite>();
            this.CopyToListAndSort(result, propName, dir);
            return result;
        }
        
        /// <summary>
        /// Sorts a copy by several property names, all in the same direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelIntegrationPartnerServiceSite>();
            this.CopyToListAndSort(result, propertyNames, dir);
            return result;
        }
        
        /// <summary>
        /// Sorts a copy with a caller-supplied comparer instead of property names.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> GetSortedList(System.Collections.IComparer comparer) {
            Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelIntegrationPartnerServiceSite>();
            this.CopyToListAndSort(result, comparer);
            return result;
        }
        
        /// <summary>
        /// Hides the base Find with a typed return. The cast assumes the base returns a list of
        /// this entity type.
        /// </summary>
        public new Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> Find(string qualifierFormat, params object[] parameters) {
            return ((Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// Table-level entry point for creating, loading and querying these entities. The map declares
    /// a single key column, so each key-based method wraps its one Guid in a one-element array
    /// before calling the base.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelIntegrationPartnerServiceSiteFactory : Neo.Framework.ObjectFactoryTable<RelIntegrationPartnerServiceSite> {
        
        public RelIntegrationPartnerServiceSiteFactory(Neo.Core.ObjectContext context) : 
                base(context) {
        }
        
        public new RelIntegrationPartnerServiceSite CreateObject(System.Guid pkvalue) {
            return base.CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// Passes the key to the base ReloadObject.
        /// </summary>
        public new RelIntegrationPartnerServiceSite ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        public new RelIntegrationPartnerServiceSite FindObject(System.Guid arg0) {
            return base.FindObject(new object[] {
                        arg0});
        }
        
        public new Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then takes the same query path
        /// as Find(Qualifier).
        /// </summary>
        public new Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> Find(string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure and
        /// casts the result to the typed list.
        /// </summary>
        public new Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> FetchEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public new Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> FindAllObjects() {
            return ((Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than a factory base method, passing
        /// the stored procedure name and arguments.
        /// </summary>
        public new Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> ReplaceEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// Formats the qualifier the same way Find does and passes the row limit to the base
        /// FindWithLimit.
        /// </summary>
        public new Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return ((Neo.Core.IEntityObjectList<RelIntegrationPartnerServiceSite>)(base.FindWithLimit(limit, q)));
        }
    }
    
    /// <summary>
    /// Static description of the table: names, key, unique index, types and relations. Its arrays
    /// are static fields returned directly by the properties, so every map instance hands out the
    /// same array objects.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelIntegrationPartnerServiceSiteMap : Neo.Framework.EntityMap {
        
        /// <summary>
        /// One key column. It matches the single Guid that the factory's key methods take and the
        /// Guid keys that GetPkInitializer produces.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "RelIntegrationPartnerServiceSiteUid"};
        
        /// <summary>
        /// Column names in the same order WriteBasicSchema adds them. HasColumn scans this array,
        /// and it lists the same six names as attributes.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "RelIntegrationPartnerServiceSiteUid",
                "ServiceSiteUid",
                "IntegrationPartnerUid",
                "UserDefined",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        private static readonly string[] attributes = new string[] {
                "RelIntegrationPartnerServiceSiteUid",
                "ServiceSiteUid",
                "IntegrationPartnerUid",
                "UserDefined",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        private static readonly string[] relations = new string[] {
                "IntegrationPartner",
                "ServiceSite"};
        
        /// <summary>
        /// One unique index. GetUniqueIndexColumns resolves this exact name to its two columns.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
                "IX_RelIntegrationPartnerServiceSite_IntegrationPartnerServiceSite"};
        
        private static readonly string[] largeProperties = new string[0];
        
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        
        /// <summary>
        /// No class maps. ClassMapColumn also returns null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        
        /// <summary>
        /// A null input yields an empty list rather than null. Otherwise all items are added in the
        /// order given.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
            Neo.Framework.EntityObjectList<RelIntegrationPartnerServiceSite> eolist = new Neo.Framework.EntityObjectList<RelIntegrationPartnerServiceSite>();
            if ((list != null)) {
                eolist.AddRange(list);
            }
            return eolist;
        }
        
        public override System.Type ObjectType {
            get {
                return typeof(RelIntegrationPartnerServiceSite);
            }
        }
        
        public override System.Type ObjectTypeList {
            get {
                return typeof(Neo.Framework.EntityObjectList<RelIntegrationPartnerServiceSite>);
            }
        }
        
        public override string TableName {
            get {
                return "RelIntegrationPartnerServiceSite";
            }
        }
        
        public override string[] PrimaryKeyColumns {
            get {
                return RelIntegrationPartnerServiceSiteMap.pkcolumns;
            }
        }
        
        public override string[] Columns {
            get {
                return RelIntegrationPartnerServiceSiteMap.columns;
            }
        }
        
        public override string[] Attributes {
            get {
                return RelIntegrationPartnerServiceSiteMap.attributes;
            }
        }
        
        public override string[] Relations {
            get {
                return RelIntegrationPartnerServiceSiteMap.relations;
            }
        }
        
        public override string[] LargeProperties {
            get {
                return RelIntegrationPartnerServiceSiteMap.largeProperties;
            }
        }
        
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
            get {
                return RelIntegrationPartnerServiceSiteMap.classMaps;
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
                return RelIntegrationPartnerServiceSiteMap.uniqueindexes;
            }
        }
        
        /// <summary>
        /// Returns IntegrationPartnerUid and ServiceSiteUid for the one declared index, and null
        /// for any other name, so callers must handle null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            if ((uniqueIndex == "IX_RelIntegrationPartnerServiceSite_IntegrationPartnerServiceSite")) {
                return new string[] {
                        "IntegrationPartnerUid",
                        "ServiceSiteUid"};
            }
            return null;
        }
        
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return RelIntegrationPartnerServiceSiteMap.extendedProperties;
            }
        }
        
        /// <summary>
        /// Built anew on each call with capacity 2. The keys IntegrationPartner and ServiceSite are
        /// the names the entity constructor looks up through GetRelationInfo. Each entry links the
        /// parent type's key column to the column of the same name here.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary ht = new System.Collections.Hashtable(2);
            ht.Add("IntegrationPartner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(RelIntegrationPartnerServiceSite), "IntegrationPartnerUid", "IntegrationPartnerUid"));
            ht.Add("ServiceSite", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListServiceSite), typeof(RelIntegrationPartnerServiceSite), "ServiceSiteUid", "ServiceSiteUid"));
            return ht;
        }
        
        /// <summary>
        /// New keys are fresh Guids, in line with the constructor, which calls Guid.NewGuid when a
        /// created row has no key.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer() {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the in-memory columns in the same order as the columns array. Only ServiceSiteUid
        /// and LastModifiedByUid are marked nullable explicitly; the others keep the DataColumn
        /// default. Setting PrimaryKey at the end makes the key column non-nullable in ADO.NET.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            System.Data.DataColumn col = table.Columns.Add("RelIntegrationPartnerServiceSiteUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("IntegrationPartnerUid", typeof(System.Guid));
            col = table.Columns.Add("UserDefined", typeof(short));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new System.Data.DataColumn[] {
                    table.Columns["RelIntegrationPartnerServiceSiteUid"]};
        }
        
        /// <summary>
        /// Adds a DataSet relation from each parent table only when no relation of that name exists
        /// yet and the parent table is already in the DataSet. Calling it twice, or before the
        /// parent table is added, therefore adds nothing rather than failing. Relation names follow
        /// the form Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table) {
            System.Data.DataRelation datarelation;
            if (((table.DataSet.Relations["ListIntegrationPartner*RelIntegrationPartnerServiceSite.IntegrationPartnerUid"] == null) 
                        && table.DataSet.Tables.Contains("ListIntegrationPartner"))) {
                datarelation = table.DataSet.Relations.Add("ListIntegrationPartner*RelIntegrationPartnerServiceSite.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["RelIntegrationPartnerServiceSite"].Columns["IntegrationPartnerUid"]);
                // Rule.None means changing or deleting a parent key is not cascaded to these rows.
                datarelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                datarelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (((table.DataSet.Relations["ListServiceSite*RelIntegrationPartnerServiceSite.ServiceSiteUid"] == null) 
                        && table.DataSet.Tables.Contains("ListServiceSite"))) {
                datarelation = table.DataSet.Relations.Add("ListServiceSite*RelIntegrationPartnerServiceSite.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelIntegrationPartnerServiceSite"].Columns["ServiceSiteUid"]);
                datarelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                datarelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        
        /// <summary>
        /// Linear, case-sensitive scan of the six column names. Relation names such as ServiceSite
        /// return false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string attribute in RelIntegrationPartnerServiceSiteMap.columns) {
                if ((attribute == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Four required columns: the key, IntegrationPartnerUid, UserDefined and LastModifiedDate.
        /// ServiceSiteUid and LastModifiedByUid are optional, matching the two columns
        /// WriteBasicSchema marks nullable.
        /// </summary>
        public override bool IsRequired(string propName) {
            if ((propName == "RelIntegrationPartnerServiceSiteUid")) {
                return true;
            }
            else {
                if ((propName == "IntegrationPartnerUid")) {
                    return true;
                }
                else {
                    if ((propName == "UserDefined")) {
                        return true;
                    }
                    else {
                        if ((propName == "LastModifiedDate")) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        
        public override bool IsHidden(string propName) {
            return false;
        }
        
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// No column reports a maximum size or a scale, so this method and GetPropertyScale return
        /// -1 for every name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            return -1;
        }
        
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        /// <summary>
        /// Only UserDefined reports a precision, 3. Every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            if ((propName == "UserDefined")) {
                return 3;
            }
            return -1;
        }
        
        /// <summary>
        /// LastModifiedDate reports None, and the entity's own getter and setter do its
        /// UTC-to-local conversion. Every other name, date or not, reports Local.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if ((propName == "LastModifiedDate")) {
                return Neo.Core.DateTimeBehavior.None;
            }
            return Neo.Core.DateTimeBehavior.Local;
        }
        
        /// <summary>
        /// Gives the database type per column: UNIQUEIDENTIFIER for the four Guid columns, TINYINT
        /// for UserDefined and DATETIME for LastModifiedDate. Unlike GetPropertyType, an unknown
        /// name throws ApplicationException instead of being passed to the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            if ((propName == "RelIntegrationPartnerServiceSiteUid")) {
                return "UNIQUEIDENTIFIER";
            }
            else {
                if ((propName == "ServiceSiteUid")) {
                    return "UNIQUEIDENTIFIER";
                }
                else {
                    if ((propName == "IntegrationPartnerUid")) {
                        return "UNIQUEIDENTIFIER";
                    }
                    else {
                        if ((propName == "UserDefined")) {
                            return "TINYINT";
                        }
                        else {
                            if ((propName == "LastModifiedByUid")) {
                                return "UNIQUEIDENTIFIER";
                            }
                            else {
                                if ((propName == "LastModifiedDate")) {
                                    return "DATETIME";
                                }
                            }
                        }
                    }
                }
            }
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
        
        /// <summary>
        /// CLR types matching WriteBasicSchema. Other names, such as the relation names, are
        /// resolved by the base class.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                case "RelIntegrationPartnerServiceSiteUid":
                    return typeof(System.Guid);
                case "ServiceSiteUid":
                    return typeof(System.Guid);
                case "IntegrationPartnerUid":
                    return typeof(System.Guid);
                case "UserDefined":
                    return typeof(short);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
            }
            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// Keyed by foreign-key column name, not relation name. IntegrationPartnerUid and
        /// ServiceSiteUid each give a new RelationInfo with the same arguments as the matching
        /// GetRelationInfos entry. Any other name gives null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                case "IntegrationPartnerUid":
                    return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListIntegrationPartner), typeof(RelIntegrationPartnerServiceSite), "IntegrationPartnerUid", "IntegrationPartnerUid");
                case "ServiceSiteUid":
                    return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListServiceSite), typeof(RelIntegrationPartnerServiceSite), "ServiceSiteUid", "ServiceSiteUid");
            }
            return null;
        }
        
        /// <summary>
        /// Always throws ApplicationException, whatever name is passed.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
    }
}
