/*
 * Wraps rows of the ProviderEduForm table, each linking a Provider (ProviderUid to the provider's
 * PersonUid) with a ListEduForm (EduFormUid), as typed entity objects. ProviderEduFormMap supplies
 * the table's metadata: it builds the DataTable columns, the primary key and the DataSet relations
 * to the two parent tables, and it answers per-property questions about type, size and whether a
 * value is required. ProviderEduFormBase reads and writes one DataRow through typed properties,
 * and through the string-keyed GetProperty/SetProperty. Its raw row access runs under read or
 * write locks keyed by the map's table name. ProviderEduFormFactory loads, creates and queries
 * objects by their single Guid key. ProviderEduFormRelation returns copied, sorted or filtered
 * lists of the objects reached through a named relation.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

    #region ProviderEduFormBase
    /// <summary>
    /// Typed view over one ProviderEduForm DataRow; every property reads and writes that row
    /// through the base class helpers instead of holding its own fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderEduFormBase : EntityObject<ProviderEduForm> {

        #region Constructor

        /// <summary>
        /// New rows (IsCreated) get defaults only in columns that are still DBNull, so any values
        /// already placed in the row are kept. Both relations are registered for loaded rows as
        /// well as new ones.
        /// </summary>
        public ProviderEduFormBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // This constructor can be used to setup default values for when 
            // a new object is created.
            // 
            if (IsCreated) {
                // All four default checks and writes happen in a single hold of the table's write
                // lock, so the row is changed in one locked step.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // The map's NewGuidPkInitializer may already have filled the key; a Guid is
                    // generated here only when it has not.
                    if (this.Row["ProviderEduFormUid"] == DBNull.Value) {
                        this.Row["ProviderEduFormUid"] = Guid.NewGuid();
                    }
                        
                    if (this.Row["Hide"] == DBNull.Value) {
                        this.Row["Hide"] = false;
                    }
                        
                    if (this.Row["DisplayOrder"] == DBNull.Value) {
                        this.Row["DisplayOrder"] = 0;
                    }
                        
                    // The default is stored in UTC, the form the LastModifiedDate setter writes
                    // and the getter converts back to local time.
                    if (this.Row["LastModifiedDate"] == DBNull.Value) {
                        this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                        
                });
            }
            // These names are the keys that ProviderEduFormMap.GetRelationInfos adds, and they
            // must match them exactly for the lookup to find the relation info.
            AddRelation("EduForm", base.EntityMap.GetRelationInfo("EduForm"));
            AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
        }
        #endregion

        #region Properties

        // ProviderEduFormUid property 
        /// <summary>The column name "ProviderEduFormUid"</summary>
        /// <returns>A System.Guid value</returns>
        public virtual System.Guid ProviderEduFormUid {
            get {
                System.Guid val = GetRowValue<System.Guid>("ProviderEduFormUid", false);
                
                return val;
            } 
            set { 
                SetRowValue<System.Guid>("ProviderEduFormUid", value, true);
            }
        }
        
        // ProviderUid property 
        /// <summary>The column name "ProviderUid"</summary>
        /// <returns>A System.Guid value</returns>
        public virtual System.Guid ProviderUid {
            get {
                System.Guid val = GetRowValue<System.Guid>("ProviderUid", false);
                
                return val;
            } 
            set { 
                SetRowValue<System.Guid>("ProviderUid", value, true);
            }
        }
        
        // EduFormUid property 
        /// <summary>The column name "EduFormUid"</summary>
        /// <returns>A System.Guid value</returns>
        public virtual System.Guid EduFormUid {
            get {
                System.Guid val = GetRowValue<System.Guid>("EduFormUid", false);
                
                return val;
            } 
            set { 
                SetRowValue<System.Guid>("EduFormUid", value, true);
            }
        }
        
        // Name property 
        /// <summary>The column name "Name"</summary>
        /// <returns>The value or null if the value is database null.</returns>
        public virtual System.String Name {
            get {
                System.String val = GetRowValue<System.String>("Name", false);
                return val;
            } 
            set { 
                // Name and LastModifiedByUid are the two columns the schema explicitly marks
                // AllowDBNull; they are also the only setters here that pass false as the last
                // argument.
                SetRowValue<System.String>("Name", value, false);
            }
        }
        
        // Hide property 
        /// <summary>The column name "Hide"</summary>
        /// <returns>A System.Boolean value</returns>
        public virtual System.Boolean Hide {
            get {
                System.Boolean val = GetRowValue<System.Boolean>("Hide", true);
                
                return val;
            } 
            set { 
                SetRowValue<System.Boolean>("Hide", value, true);
            }
        }
        
        // DisplayOrder property 
        /// <summary>The column name "DisplayOrder"</summary>
        /// <returns>A System.Int32 value</returns>
        public virtual System.Int32 DisplayOrder {
            get {
                System.Int32 val = GetRowValue<System.Int32>("DisplayOrder", true);
                
                return val;
            } 
            set { 
                SetRowValue<System.Int32>("DisplayOrder", value, true);
            }
        }
        
        // LastModifiedDate property 
        /// <summary>The column name "LastModifiedDate"</summary>
        /// <returns>A System.DateTime value</returns>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through unchanged as an "unset" value; converting it
                // to local time could shift it below the minimum or make it a different time.
                if (val == DateTime.MinValue)
                    return val;
                // The stored value is treated as UTC and shifted to the machine's zone; for
                // example, 12:00 stored, read on a UTC+2 machine, returns 14:00.
                return val.ToLocalTime();
            } 
            set { 
            	// Every non-MinValue value is stored in UTC. A Local or Unspecified value is
            	// shifted, so 14:00 local at UTC+2 is stored as 12:00. A value already of Kind Utc
            	// is kept as is. A value read from the getter therefore round-trips unchanged.
            	DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }
        
        // LastModifiedByUid property 
        /// <summary>The column name "LastModifiedByUid"</summary>
        /// <returns>A System.Guid value</returns>
        public virtual System.Guid LastModifiedByUid {
            get {
                System.Guid val = GetRowValue<System.Guid>("LastModifiedByUid", false);
                return val;
            } 
            set { 
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        

        // Schema the relationship to the parent table "EduForm"
        public virtual cyviRix.Prm.BusinessObject.ListEduForm EduForm {
            get {
                // Only the raw foreign key is read under the lock; the parent is resolved
                // afterwards, outside it. A DBNull key yields null rather than an attempt to load
                // a parent.
                object propValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return Row["EduFormUid"];
                });
                return (propValue == DBNull.Value ? null : (ListEduForm) GetRelatedObject("ListEduForm", propValue));
            } 
            set {
                // Pairs this row's EduFormUid with the parent's EduFormUid key, the same column
                // pair the map's relation info uses.
                SetRelatedObject(value, "EduFormUid", "EduFormUid");
            }
        }

        // Preferred form of ListEduForm property, see EduForm.
        public virtual cyviRix.Prm.BusinessObject.ListEduForm EduFormPreferred {
            get {
                // Unlike EduForm, the parent is fetched by key through Context.GetObjectFromTable
                // with LoadRules.Preferred, and the lookup runs while the read lock is still held.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object fkValue = Row["EduFormUid"];
                    return fkValue == DBNull.Value ? null : 
                        Context.GetObjectFromTable<ListEduForm>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set {
                SetRelatedObject(value, "EduFormUid", "EduFormUid");
            }
        }
        // Schema the relationship to the parent table "Provider"
        public virtual Provider Provider {
            get {
                object propValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return Row["ProviderUid"];
                });
                return (propValue == DBNull.Value ? null : (Provider) GetRelatedObject("Provider", propValue));
            } 
            set {
                // The child column ProviderUid is paired with the provider's PersonUid, not with a
                // column of the same name; this mirrors the map's Provider relation.
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        // Preferred form of Provider property, see Provider.
        public virtual Provider ProviderPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object fkValue = Row["ProviderUid"];
                    return fkValue == DBNull.Value ? null : 
                        Context.GetObjectFromTable<Provider>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }
        #endregion
        #region DB Null Properties

        /// <summary>
        /// Tests the raw row cell under a read lock. Names that are not columns, including the
        /// relation names "EduForm" and "Provider", return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                if (propName == "ProviderEduFormUid")
                    return this.Row["ProviderEduFormUid"] == DBNull.Value;
                if (propName == "ProviderUid")
                    return this.Row["ProviderUid"] == DBNull.Value;
                if (propName == "EduFormUid")
                    return this.Row["EduFormUid"] == DBNull.Value;
                if (propName == "Name")
                    return this.Row["Name"] == DBNull.Value;
                if (propName == "Hide")
                    return this.Row["Hide"] == DBNull.Value;
                if (propName == "DisplayOrder")
                    return this.Row["DisplayOrder"] == DBNull.Value;
                if (propName == "LastModifiedDate")
                    return this.Row["LastModifiedDate"] == DBNull.Value;
                if (propName == "LastModifiedByUid")
                    return this.Row["LastModifiedByUid"] == DBNull.Value;
                return false;
            });
        }
        #endregion

        #region Is Complete       

        /// <summary>
        /// Checks five columns and ignores Name, LastModifiedDate and LastModifiedByUid. A new
        /// object already has its key, Hide and DisplayOrder filled by the constructor, so it
        /// becomes complete once ProviderUid and EduFormUid are set.
        /// </summary>
        public override bool IsComplete {
            get  {
                return (
                    this.Row["ProviderEduFormUid"] != DBNull.Value && 
                    this.Row["ProviderUid"] != DBNull.Value && 
                    this.Row["EduFormUid"] != DBNull.Value && 
                    this.Row["Hide"] != DBNull.Value && 
                    this.Row["DisplayOrder"] != DBNull.Value);
            }
        }
        #endregion

        #region Get Properties
        /// <summary>
        /// Maps a property name to its current value for callers that work by name. Relation names
        /// return the related object, and unknown names are passed to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "ProviderEduFormUid" : return this.ProviderEduFormUid;
                case "ProviderUid" : return this.ProviderUid;
                case "EduFormUid" : return this.EduFormUid;
                case "Name" : {
                    // Returning null here lets a caller tell a database null apart from a stored
                    // value. The three Guid columns skip this check and always go through their
                    // typed getter.
                    if (this.Row["Name"] == DBNull.Value)
                        return null;
                    return this.Name;
                }
                case "Hide" : {
                    if (this.Row["Hide"] == DBNull.Value)
                        return null;
                    return this.Hide;
                }
                case "DisplayOrder" : {
                    if (this.Row["DisplayOrder"] == DBNull.Value)
                        return null;
                    return this.DisplayOrder;
                }
                case "LastModifiedDate" : {
                    if (this.Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    // Goes through the property getter, so the value returned is in local time,
                    // not the stored UTC value.
                    return this.LastModifiedDate;
                }
                case "LastModifiedByUid" : return this.LastModifiedByUid;
                case "EduForm" : return this.EduForm;
                case "Provider" : return this.Provider;
                default: return base.GetProperty(propName);
            }
        }
        #endregion
        #region Set Properties
        /// <summary>
        /// Sets a property by name, converting the value with Convert.ChangeType. For the Guid
        /// columns the value must already be a Guid or null, and null becomes Guid.Empty.
        /// Convert.ChangeType cannot turn other types, such as strings, into a Guid and throws
        /// InvalidCastException.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "ProviderEduFormUid" : this.ProviderEduFormUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
                case "ProviderUid" : this.ProviderUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
                case "EduFormUid" : this.EduFormUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
                case "Name" : { 
                    // Null writes DBNull straight into the cell under the write lock and returns,
                    // bypassing the typed setter, which has no way to express a null string here.
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                            this.Row["Name"] = System.DBNull.Value);
                        
                        return;
                    }
                    this.Name = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                }
                case "Hide" : { 
                    // The same null handling applies to Hide, DisplayOrder and LastModifiedDate,
                    // so these columns can be cleared to DBNull by name even though their typed
                    // properties are non-nullable.
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                            this.Row["Hide"] = System.DBNull.Value);
                        
                        return;
                    }
                    // Convert.ChangeType accepts inputs such as the string "True" or the number 1
                    // and yields true; a string it cannot parse throws FormatException.
                    this.Hide = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break;
                }
                case "DisplayOrder" : { 
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                            this.Row["DisplayOrder"] = System.DBNull.Value);
                        
                        return;
                    }
                    // Numeric conversion rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4;
                    // values outside the Int32 range throw OverflowException.
                    this.DisplayOrder = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); break;
                }
                case "LastModifiedDate" : { 
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                            this.Row["LastModifiedDate"] = System.DBNull.Value);
                        
                        return;
                    }
                    // Assigns through the LastModifiedDate setter, so the value is converted to
                    // UTC before it reaches the row.
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
                }
                case "LastModifiedByUid" : this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion
    }
    #endregion
    #region ProviderEduFormRelation
    /// <summary>
    /// Collection of ProviderEduForm objects reached from another entity through a named relation.
    /// Its accessors hand back fresh lists and never the relation's own storage.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderEduFormRelation : ObjectRelationBase<ProviderEduForm> {
        #region Constructor
        public ProviderEduFormRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ProviderEduFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)  { }
        #endregion
        #region Methods
        /// <summary>
        /// A new list is built by the entity map factory on every call and filled through
        /// CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<ProviderEduForm> GetReadOnlyList() {
            IEntityObjectList<ProviderEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderEduForm>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Sorts on a single property name in the given direction, again into a new list each call.
        /// </summary>
        public IEntityObjectList<ProviderEduForm> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ProviderEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderEduForm>();
			CopyToListAndSort(list, propName, dir);
            return list;
        }        
        public IEntityObjectList<ProviderEduForm> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ProviderEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderEduForm>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<ProviderEduForm> GetSortedList(IComparer comparer) {
            IEntityObjectList<ProviderEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderEduForm>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        // Finds and returns list of objects, which satisfy a given qualification
        public IEntityObjectList<ProviderEduForm> Find(string qualifierFormat, params object[] parameters)
        {
        	// The base result is cast; if it is not an IEntityObjectList<ProviderEduForm>, the
        	// cast throws InvalidCastException.
        	return (IEntityObjectList<ProviderEduForm>) base.Find(qualifierFormat, parameters);
		}
        #endregion
    }
    #endregion

    #region ProviderEduFormFactory
    /// <summary>
    /// Typed front for the table's object factory. Each key-based call wraps the single Guid in an
    /// object array, because the base methods take the key as an array whose order matches the
    /// map's PrimaryKeyColumns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderEduFormFactory : ObjectFactoryTable<ProviderEduForm> {
        #region Constructors
        public ProviderEduFormFactory(ObjectContext context) : base(context) { }
        #endregion
        #region Methods
        // Creates a new entity instance based upon this location and primary key
        public ProviderEduForm CreateObject(System.Guid pkvalue) {
            return (ProviderEduForm) base.CreateObject(new object[] { pkvalue });
        }
            
        // Excludes cached data and force retrieval of entity-object from a database
        public ProviderEduForm ReplaceObject(System.Guid arg0) {
            // Despite its name, this method delegates to ReloadObject with the same single-element
            // key array.
            return (ProviderEduForm) base.ReloadObject(new object[] { arg0 });
        }
            
        // Retrieves a data-Row from cache without rebuilding the entity-object
        public ProviderEduForm FindObject(System.Guid arg0) {
            return (ProviderEduForm) base.FindObject(new object[] { arg0 });
        }
        // Finds and returns list of {T}, which satisfy a given qualification
        public IEntityObjectList<ProviderEduForm> Find(Qualifier q) {
            return base.Find(q);
        }
        // Finds and returns list of {T}, which satisfy a given qualification
        public IEntityObjectList<ProviderEduForm> Find(string qualifierFormat, params object[] parameters) {
            // The format string and its parameters are turned into a Qualifier first, the same way
            // FindWithLimit builds its filter.
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }
    
        // Finds and returns list of {T}, which resulted from a given store procedure
        public IEntityObjectList<ProviderEduForm> FetchEntityList(string sSPName, params object[] args) {
            // The stored procedure result is cast to the typed list; a result of another type
            // throws InvalidCastException.
            return (IEntityObjectList<ProviderEduForm>) base.FindStoredProcedure(sSPName, args);
        }
    
        // Finds and returns list of all ProviderEduForm
        public IEntityObjectList<ProviderEduForm> FindAllObjects() {
            return (IEntityObjectList<ProviderEduForm>) base.FindAllObjects();
        }
    
        // Finds and return list of {T}, using a given stored procedure.  Similiar to FetchEntityList except it disregards cache.
        public IEntityObjectList<ProviderEduForm> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes through the context rather than the base factory, and the result is cast the
            // same way as in FetchEntityList.
            return (IEntityObjectList<ProviderEduForm>) Context.ReplaceEntityList(sSPName, args);
        }

		// Finds and returns list of ProviderEduForm, which satisfy a given qualification with a specified limit
		public IEntityObjectList<ProviderEduForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ProviderEduForm>) base.FindWithLimit(limit, qual);
		}
        #endregion
    }
    #endregion

    #region ProviderEduFormMap
    /// <summary>
    /// Static metadata for the ProviderEduForm table: columns, key, unique index, relations and
    /// per-property schema facts used by the entity and factory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderEduFormMap : EntityMap {
        #region List Factory and Map
        /// <summary>
        /// A null input yields an empty typed list; otherwise every entry is added through the
        /// collection's AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<ProviderEduForm> l = new EntityObjectList<ProviderEduForm>();
			if (list != null) ((EntityObjectCollection<ProviderEduForm>) l).AddRange(list); 
			return l;
		}
        /// <summary>
        /// ObjectType and ObjectTypeList tell the framework which classes to create for single rows
        /// and for lists of rows of this table.
        /// </summary>
        public override Type ObjectType { get { return typeof(ProviderEduForm); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ProviderEduForm>); } }
        #endregion
        #region Row Information
        /// <summary>
        /// Besides naming the table, this value is the lock key that ProviderEduFormBase passes to
        /// EntityObjectLock.
        /// </summary>
        public override string TableName { get { return "ProviderEduForm"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        #endregion
        #region Other Information
        public override bool IsView { get { return false; } }

        public override bool IsUDFView { get { return false; } }
        
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// IX_ProviderEduForm is the only index name recognised, and any other name returns null. A
        /// unique index over ProviderUid and EduFormUid allows at most one row per provider and
        /// form pair.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            if(uniqueIndex == "IX_ProviderEduForm") return new string[] {"ProviderUid", "EduFormUid"}; 
            return null;
        }
        
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        #endregion

        #region Relation Information

        /// <summary>
        /// Each RelationInfo lists the parent type, the child type, the parent key column and the
        /// child column. For example, Provider's PersonUid is paired with this table's ProviderUid.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary r = new Hashtable(2);
            r.Add("EduForm", new RelationInfo(base.Factory, typeof(ListEduForm), typeof(ProviderEduForm), "EduFormUid", "EduFormUid"));
            r.Add("Provider", new RelationInfo(base.Factory, typeof(Provider), typeof(ProviderEduForm), "PersonUid", "ProviderUid"));
            return r;
        }
        #endregion

        #region Schema information
        #region PkInitializer

        /// <summary>
        /// Returns a new initializer on each call; the entity constructor still fills the key
        /// itself if it is left DBNull.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        #endregion

        /// <summary>
        /// Builds the in-memory columns in the same order as the columns array. ProviderEduFormUid
        /// is unique and becomes the primary key. Name and LastModifiedByUid are explicitly set to
        /// allow DBNull.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col = table.Columns.Add("ProviderEduFormUid", typeof(System.Guid));
            col.Unique = true;
            
            col = table.Columns.Add("ProviderUid", typeof(System.Guid));
            col = table.Columns.Add("EduFormUid", typeof(System.Guid));
            col = table.Columns.Add("Name", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Hide", typeof(System.Boolean));
            col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            // Making the column the DataTable primary key also forbids DBNull in it, so rows
            // without a key fail to be added.
            table.PrimaryKey = new DataColumn[] {table.Columns["ProviderEduFormUid"]};
        }
        /// <summary>
        /// A relation is added only when it does not exist yet and its parent table is already in
        /// the DataSet. If this table's schema is written before a parent table is present, that
        /// relation is not created by this call. Deleting a parent row cascades to its
        /// ProviderEduForm child rows, while changes to a parent key are not carried over to the
        /// children.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            DataRelation rel;
            if(table.DataSet.Relations["ListEduForm*ProviderEduForm.EduFormUid"] == null && table.DataSet.Tables.Contains("ListEduForm")) {
                // The name check keeps repeated calls from adding a relation with a duplicate
                // name, which DataRelationCollection rejects with an exception.
                rel = table.DataSet.Relations.Add("ListEduForm*ProviderEduForm.EduFormUid", table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"], table.DataSet.Tables["ProviderEduForm"].Columns["EduFormUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if(table.DataSet.Relations["Provider*ProviderEduForm.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) {
                // The parent column is Provider.PersonUid, matching the Provider RelationInfo
                // rather than a column of the same name.
                rel = table.DataSet.Relations.Add("Provider*ProviderEduForm.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["ProviderEduForm"].Columns["ProviderUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }
        #endregion
        #region Misc Meta-Data

        /// <summary>
        /// A linear, case-sensitive scan of the columns array, so "providerUid" returns false while
        /// "ProviderUid" returns true.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string col in columns) {
                if (col.Equals(propName))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Six columns are required; Name, LastModifiedByUid and any unknown name fall through to
        /// false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "ProviderEduFormUid":
                    return true;
                case "ProviderUid":
                    return true;
                case "EduFormUid":
                    return true;
                case "Hide":
                    return true;
                case "DisplayOrder":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
            return false; // default
        }

        /// <summary>
        /// The switch has no cases, so every name returns false.
        /// </summary>
        public override bool IsHidden(string propName) {
            switch (propName) {
            }
            return false; // default
        }

        public override bool IsLargeProperty(string propName) {
            switch (propName) {
            }
            return false; // default
        }

        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                // Name is capped at 100 characters; -1 for all other names means no limit applies.
                case "Name": return 100;
            }
            return -1; // default is unbounded, or datatype not applicable
        }

        public override int GetPropertyScale(string propName) {
            switch (propName) {
            }
            return -1; // default is unbounded, or datatype not applicable
        }

        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                // A precision of 10 matches the digit count of the largest Int32 value,
                // 2147483647.
                case "DisplayOrder": return 10;
            }
            return -1; // default is unbounded, or datatype not applicable
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                // Only LastModifiedDate is declared Local; every other name, date or not, reports
                // Utc.
                case "LastModifiedDate": return DateTimeBehavior.Local;
            }
            return DateTimeBehavior.Utc; // default
        }
        /// <summary>
        /// Gives the database type name for each column. Relation names and unknown names throw
        /// ApplicationException instead of returning null.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "ProviderEduFormUid":
                    return "UNIQUEIDENTIFIER";
                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "EduFormUid":
                    return "UNIQUEIDENTIFIER";
                case "Name":
                    return "VARCHAR";
                case "Hide":
                    return "BIT";
                case "DisplayOrder":
                    return "INTEGER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Covers the eight columns; any other name, including relation names, is passed to the
        /// base class.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "ProviderEduFormUid":
                    return typeof(System.Guid);
                case "ProviderUid":
                    return typeof(System.Guid);
                case "EduFormUid":
                    return typeof(System.Guid);
                case "Name":
                    return typeof(System.String);
                case "Hide":
                    return typeof(System.Boolean);
                case "DisplayOrder":
                    return typeof(System.Int32);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
            }
            return base.GetPropertyType(propName); // default
        }
        
        /// <summary>
        /// Keyed by foreign-key column names rather than relation names. It builds a new
        /// RelationInfo on each call with the same values as GetRelationInfos, and returns null for
        /// other columns.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                case "EduFormUid": return new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListEduForm), typeof(cyviRix.Prm.BusinessObject.ProviderEduForm), "EduFormUid", "EduFormUid");
                case "ProviderUid": return new RelationInfo(base.Factory, typeof(global::cyviRix.Prm.BusinessObject.Provider), typeof(cyviRix.Prm.BusinessObject.ProviderEduForm), "PersonUid", "ProviderUid");
            }
            return null;
        }

        /// <summary>
        /// The switch has no cases, so every name, including valid columns, throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion
		#region Private maps       
		// Used to avoid unnecessary heap allocations
		#region Private members    
        private static readonly string[] pkcolumns = new string[] {"ProviderEduFormUid"}; 
        /// <summary>
        /// columns and attributes hold the same eight names in the order of WriteBasicSchema;
        /// HasColumn scans columns.
        /// </summary>
        private static readonly string[] columns = new string[] {"ProviderEduFormUid", "ProviderUid", "EduFormUid", "Name", "Hide", "DisplayOrder", "LastModifiedDate", "LastModifiedByUid"}; 
        private static readonly string[] attributes = new string[] {"ProviderEduFormUid", "ProviderUid", "EduFormUid", "Name", "Hide", "DisplayOrder", "LastModifiedDate", "LastModifiedByUid"}; 
        private static readonly string[] relations = new string[] {"EduForm", "Provider"}; 
        private static readonly string[] uniqueindexes = new string[] {"IX_ProviderEduForm"}; 
        private static readonly string[] largeProperties = new string[] {}; 
        /// <summary>
        /// These static instances are shared by every map and returned directly by the properties
        /// above, so callers must not change the arrays or the dictionary.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
	    /// <summary>
	    /// classMaps is null, in line with ClassMapColumn returning null.
	    /// </summary>
	    private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        #endregion

		#endregion
    }
    #endregion
}
