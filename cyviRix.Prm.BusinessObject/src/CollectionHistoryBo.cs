/*
 * Wraps one DataRow of a collection history table as an entity object: typed properties map to row
 * columns, and relation properties resolve key columns to related entities through the object
 * context. Row access goes through the context's EntityObjectLock, keyed by emap.TableName.
 * Lookups take a read lock; writes of defaults and DBNull take a write lock. Dates are stored in
 * UTC and handed out in local time. A relation class copies related histories into fresh read-only
 * or sorted lists, and a factory class creates, reloads and finds histories by key, qualifier,
 * limit or stored procedure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over one row. Typed properties use GetRowValue and SetRowValue on Row. Access
    /// by name goes through GetProperty, SetProperty and IsDBNullValue, which handle the columns
    /// listed here and pass any other name to the base class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CollectionHistoryBase : EntityObject<CollectionHistory>
    {
        /// <summary>
        /// Fills defaults only for a newly created object and keeps any value already present in
        /// the row. A loaded row is never rewritten here, and a key put into the row before
        /// construction survives. Relations are registered in every case.
        /// </summary>
        public CollectionHistoryBase(DataRow aRow, ObjectContext aContext)
		: base(aRow, aContext)
        {
            if (IsCreated)
            {
                // The four checks and writes run inside one write lock on the table, so no other
                // locked reader or writer sees the row half-defaulted.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // The key gets a fresh Guid only when the column is DBNull. A Guid.Empty
                    // already stored counts as set and is left alone.
                    if (Row["CollectionHistoryUid"] == DBNull.Value)
                        Row["CollectionHistoryUid"] = Guid.NewGuid();
                    // Both timestamps default to the same kind of value, the current UTC time. The
                    // date getters then convert that value to local time.
                    if (Row["CreatedDateTime"] == DBNull.Value)
                        Row["CreatedDateTime"] = DateTime.UtcNow;
                    if (Row["DisableAlert"] == DBNull.Value)
                        Row["DisableAlert"] = false;
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Each relation is registered under its property name, with the relation info looked
            // up from EntityMap by that same string.
            this.AddRelation("AccountResponsibleParty", EntityMap.GetRelationInfo("AccountResponsibleParty"));
            this.AddRelation("InitialCollectionStatusLevel", EntityMap.GetRelationInfo("InitialCollectionStatusLevel"));
            this.AddRelation("NewCollectionStatusLevel", EntityMap.GetRelationInfo("NewCollectionStatusLevel"));
            this.AddRelation("InitialCollectionStatus", EntityMap.GetRelationInfo("InitialCollectionStatus"));
            this.AddRelation("NewCollectionStatus", EntityMap.GetRelationInfo("NewCollectionStatus"));
		}

		public virtual Guid CollectionHistoryUid
        {
			get { return this.GetRowValue<Guid>("CollectionHistoryUid", false); }
			set { this.SetRowValue("CollectionHistoryUid", value); }
		}

		public virtual Guid AccountResponsiblePartyUid
        {
			get { return this.GetRowValue<Guid>("AccountResponsiblePartyUid", false); }
			set { this.SetRowValue("AccountResponsiblePartyUid", value); }
		}

		public virtual Guid InitialCollectionStatusUid
        {
			get { return this.GetRowValue<Guid>("InitialCollectionStatusUid", false); }
			set { this.SetRowValue("InitialCollectionStatusUid", value, false); }
		}

		public virtual Guid InitialCollectionStatusLevelUid
        {
			get { return this.GetRowValue<Guid>("InitialCollectionStatusLevelUid", false); }
			set { this.SetRowValue("InitialCollectionStatusLevelUid", value, false); }
		}

		public virtual Guid NewCollectionStatusUid
        {
			get { return this.GetRowValue<Guid>("NewCollectionStatusUid", false); }
			set { this.SetRowValue("NewCollectionStatusUid", value, false); }
		}

		public virtual Guid NewCollectionStatusLevelUid
        {
			get { return this.GetRowValue<Guid>("NewCollectionStatusLevelUid", false); }
			set { this.SetRowValue("NewCollectionStatusLevelUid", value, false); }
		}

		/// <summary>
		/// Stored in UTC and returned in local time, except DateTime.MinValue, which passes through
		/// unchanged in both directions and so keeps its meaning as an empty date. For example,
		/// stored 10:00 UTC is returned as 12:00 in a UTC+2 zone, and setting 12:00 local stores
		/// 10:00 UTC again.
		/// </summary>
		public virtual DateTime CreatedDateTime
        {
			get {
                DateTime value = this.GetRowValue<DateTime>("CreatedDateTime");
                if (value == DateTime.MinValue)
                    return value;
                return value.ToLocalTime();
            }
			set {
                // Convert.ChangeType on a DateTime returns the same value. ToUniversalTime then
                // treats an Unspecified or Local kind as local time and leaves a Utc kind
                // unchanged.
                DateTime utcvalue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                this.SetRowValue("CreatedDateTime", utcvalue == DateTime.MinValue ? utcvalue : utcvalue.ToUniversalTime());
            }
		}

		/// <summary>
		/// Required: IsComplete is false while this column is DBNull.
		/// </summary>
		public virtual string Reason
        {
			get { return this.GetRowValue<string>("Reason"); }
			set { this.SetRowValue("Reason", value); }
		}

		public virtual string Notes
        {
			get { return this.GetRowValue<string>("Notes", false); }
			set { this.SetRowValue("Notes", value, false); }
		}

		/// <summary>
		/// Defaults to false on creation and is required by IsComplete. Only SetProperty with null
		/// can put it back to DBNull.
		/// </summary>
		public virtual bool DisableAlert
        {
			get { return this.GetRowValue<bool>("DisableAlert"); }
			set { this.SetRowValue("DisableAlert", value); }
		}

		/// <summary>
		/// Same UTC storage and MinValue rule as CreatedDateTime. This date is optional for
		/// IsComplete, though it still gets a default on creation.
		/// </summary>
		public virtual DateTime LastModifiedDate
        {
			get {
                DateTime value = this.GetRowValue<DateTime>("LastModifiedDate");
                if (value == DateTime.MinValue)
                    return value;
                return value.ToLocalTime();
            }
			set {
                DateTime utcvalue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                this.SetRowValue("LastModifiedDate", utcvalue == DateTime.MinValue ? utcvalue : utcvalue.ToUniversalTime());
            }
		}
        
        /// <summary>
        /// Related to AccountResponsibleParty.Uid by AccountResponsiblePartyUid
        /// </summary>
        public virtual AccountResponsibleParty AccountResponsibleParty
        {
            // Reads the key column under the read lock, then resolves the entity outside the lock
            // through GetRelatedObject. A DBNull key yields null. A Guid.Empty key is not DBNull,
            // so it is still passed to the lookup.
            get
            {
                object itemValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["AccountResponsiblePartyUid"];
                });
                if (itemValue != DBNull.Value)
                    return (AccountResponsibleParty)this.GetRelatedObject("AccountResponsibleParty", itemValue);
                return null;
            }
            set
            {                
                // Links by setting this row's AccountResponsiblePartyUid from the related object's
                // column of the same name.
                SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
            }
        }

        /// <summary>
        /// Unlike the plain relation getter, this one resolves the key inside the read lock,
        /// directly from the context table with LoadRules.Preferred, rather than through the
        /// registered relation.
        /// </summary>
        public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    AccountResponsibleParty obj = null;
                    object fkValue = Row["AccountResponsiblePartyUid"];
                    if (fkValue != DBNull.Value)
                        obj = this.Context.GetObjectFromTable<AccountResponsibleParty>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return obj;
                });
            }
            set
            {                
                SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
            }
        }

        /// <summary>
        /// Related to CollectionStatusLevel.Uid by InitialCollectionStatusLevelUid->CollectionStatusLevelUid
        /// </summary>
        public virtual CollectionStatusLevel InitialCollectionStatusLevel
        {
            // Resolves InitialCollectionStatusLevelUid with GetRelatedObject under the name
            // "CollectionStatusLevel". A DBNull key gives null.
            get
            {
                object itemValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["InitialCollectionStatusLevelUid"];
                });
                if (itemValue != DBNull.Value)
                    return (CollectionStatusLevel)this.GetRelatedObject("CollectionStatusLevel", itemValue);
                return null;
            }
            set
            {                
                // The local key column InitialCollectionStatusLevelUid is matched to
                // CollectionStatusLevelUid on the related object.
                SetRelatedObject(value, "InitialCollectionStatusLevelUid", "CollectionStatusLevelUid");
            }
        }

        /// <summary>
        /// Preferred-load variant: the lookup in the context table runs inside the read lock with
        /// LoadRules.Preferred.
        /// </summary>
        public virtual CollectionStatusLevel InitialCollectionStatusLevelPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    CollectionStatusLevel obj = null;
                    object fkValue = Row["InitialCollectionStatusLevelUid"];
                    if (fkValue != DBNull.Value)
                        obj = this.Context.GetObjectFromTable<CollectionStatusLevel>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return obj;
                });
            }
            set
            {                
                SetRelatedObject(value, "InitialCollectionStatusLevelUid", "CollectionStatusLevelUid");
            }
        }

        /// <summary>
        /// Related to CollectionStatusLevel.Uid by NewCollectionStatusLevelUid->CollectionStatusLevelUid
        /// </summary>
        public virtual CollectionStatusLevel NewCollectionStatusLevel
        {
            // Same pattern as InitialCollectionStatusLevel, reading NewCollectionStatusLevelUid
            // instead.
            get
            {
                object itemValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["NewCollectionStatusLevelUid"];
                });
                if (itemValue != DBNull.Value)
                    return (CollectionStatusLevel)this.GetRelatedObject("CollectionStatusLevel", itemValue);
                return null;
            }
            set
            {                
                SetRelatedObject(value, "NewCollectionStatusLevelUid", "CollectionStatusLevelUid");
            }
        }

        /// <summary>
        /// Preferred-load lookup of the new level, done while the read lock is held.
        /// </summary>
        public virtual CollectionStatusLevel NewCollectionStatusLevelPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    CollectionStatusLevel obj = null;
                    object fkValue = Row["NewCollectionStatusLevelUid"];
                    if (fkValue != DBNull.Value)
                        obj = this.Context.GetObjectFromTable<CollectionStatusLevel>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return obj;
                });
            }
            set
            {                
                SetRelatedObject(value, "NewCollectionStatusLevelUid", "CollectionStatusLevelUid");
            }
        }

        /// <summary>
        /// Related to ListCollectionStatus.Uid by InitialCollectionStatusUid->CollectionStatusUid
        /// </summary>
        public virtual ListCollectionStatus InitialCollectionStatus
        {
            // Resolves InitialCollectionStatusUid with GetRelatedObject under the name
            // "ListCollectionStatus". A DBNull key gives null.
            get
            {
                object itemValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["InitialCollectionStatusUid"];
                });
                if (itemValue != DBNull.Value)
                    return (ListCollectionStatus)this.GetRelatedObject("ListCollectionStatus", itemValue);
                return null;
            }
            set
            {                
                // The local key column InitialCollectionStatusUid is matched to
                // CollectionStatusUid on the related status object.
                SetRelatedObject(value, "InitialCollectionStatusUid", "CollectionStatusUid");
            }
        }

        /// <summary>
        /// Preferred-load variant of InitialCollectionStatus, resolved inside the read lock.
        /// </summary>
        public virtual ListCollectionStatus InitialCollectionStatusPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    ListCollectionStatus obj = null;
                    object fkValue = Row["InitialCollectionStatusUid"];
                    if (fkValue != DBNull.Value)
                        obj = this.Context.GetObjectFromTable<ListCollectionStatus>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return obj;
                });
            }
            set
            {                
                SetRelatedObject(value, "InitialCollectionStatusUid", "CollectionStatusUid");
            }
        }

        /// <summary>
        /// Related to ListCollectionStatus.Uid by NewCollectionStatusUid->CollectionStatusUid
        /// </summary>
        public virtual ListCollectionStatus NewCollectionStatus
        {
            // Same pattern as InitialCollectionStatus for the new status. A row can therefore hold
            // a distinct initial status and new status at once.
            get
            {
                object itemValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["NewCollectionStatusUid"];
                });
                if (itemValue != DBNull.Value)
                    return (ListCollectionStatus)this.GetRelatedObject("ListCollectionStatus", itemValue);
                return null;
            }
            set
            {                
                SetRelatedObject(value, "NewCollectionStatusUid", "CollectionStatusUid");
            }
        }

        /// <summary>
        /// Preferred-load lookup of the new status, done while the read lock is held.
        /// </summary>
        public virtual ListCollectionStatus NewCollectionStatusPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    ListCollectionStatus obj = null;
                    object fkValue = Row["NewCollectionStatusUid"];
                    if (fkValue != DBNull.Value)
                        obj = this.Context.GetObjectFromTable<ListCollectionStatus>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return obj;
                });
            }
            set
            {                
                SetRelatedObject(value, "NewCollectionStatusUid", "CollectionStatusUid");
            }
        }

        /// <summary>
        /// Reports whether a column really holds DBNull, which the typed getters cannot show
        /// because they return values such as Guid.Empty or MinValue. An unknown name returns false
        /// here rather than going to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "CollectionHistoryUid": return Row["CollectionHistoryUid"] == DBNull.Value;
                    case "AccountResponsiblePartyUid": return Row["AccountResponsiblePartyUid"] == DBNull.Value;
                    case "InitialCollectionStatusUid": return Row["InitialCollectionStatusUid"] == DBNull.Value;
                    case "InitialCollectionStatusLevelUid": return Row["InitialCollectionStatusLevelUid"] == DBNull.Value;
                    case "NewCollectionStatusUid": return Row["NewCollectionStatusUid"] == DBNull.Value;
                    case "NewCollectionStatusLevelUid": return Row["NewCollectionStatusLevelUid"] == DBNull.Value;
                    case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value;
                    case "Reason": return Row["Reason"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "DisableAlert": return Row["DisableAlert"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                }
                return false;
            });
        }

        /// <summary>
        /// Needs these five columns non-DBNull: the key, the responsible party key,
        /// CreatedDateTime, Reason and DisableAlert. The status keys, Notes and LastModifiedDate
        /// may stay DBNull. A new object has every required column defaulted except the party key
        /// and Reason.
        /// </summary>
        public override bool IsComplete
        {
            get
            {  
                return 
                    Row["CollectionHistoryUid"] != DBNull.Value &&
                    Row["AccountResponsiblePartyUid"] != DBNull.Value &&
                    Row["CreatedDateTime"] != DBNull.Value &&
                    Row["Reason"] != DBNull.Value &&
                    Row["DisableAlert"] != DBNull.Value;
            }            
        }

        /// <summary>
        /// Nullable columns come back as null when DBNull and otherwise through their typed getter,
        /// so dates arrive in local time. Guid key columns always go through the typed getter.
        /// Relation names return the resolved entity, and any other name goes to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "CollectionHistoryUid": return CollectionHistoryUid;
                case "AccountResponsiblePartyUid": return AccountResponsiblePartyUid;
                case "InitialCollectionStatusUid": return InitialCollectionStatusUid;
                case "InitialCollectionStatusLevelUid": return InitialCollectionStatusLevelUid;
                case "NewCollectionStatusUid": return NewCollectionStatusUid;
                case "NewCollectionStatusLevelUid": return NewCollectionStatusLevelUid;
                case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value ? (object)null : CreatedDateTime;
                case "Reason": return Row["Reason"] == DBNull.Value ? (object)null : Reason;
                case "Notes": return Row["Notes"] == DBNull.Value ? (object)null : Notes;
                case "DisableAlert": return Row["DisableAlert"] == DBNull.Value ? (object)null : DisableAlert;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (object)null : LastModifiedDate;
                case "AccountResponsibleParty": return this.AccountResponsibleParty;
                case "InitialCollectionStatusLevel": return this.InitialCollectionStatusLevel;
                case "NewCollectionStatusLevel": return this.NewCollectionStatusLevel;
                case "InitialCollectionStatus": return this.InitialCollectionStatus;
                case "NewCollectionStatus": return this.NewCollectionStatus;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Writes by name. For Guid key columns, null is turned into Guid.Empty, not DBNull, so
        /// IsDBNullValue then reports false. For the other columns, null writes DBNull directly
        /// under the write lock. For example, SetProperty("Reason", null) makes IsComplete false.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // Convert.ChangeType returns the value unchanged when it is already a Guid. Other
                // types, including a string holding a Guid, cannot be converted and throw.
                case "CollectionHistoryUid": CollectionHistoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); return;
                case "AccountResponsiblePartyUid": AccountResponsiblePartyUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); return;
                case "InitialCollectionStatusUid": InitialCollectionStatusUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); return;
                case "InitialCollectionStatusLevelUid": InitialCollectionStatusLevelUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); return;
                case "NewCollectionStatusUid": NewCollectionStatusUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); return;
                case "NewCollectionStatusLevelUid": NewCollectionStatusLevelUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); return;
                // A non-null value goes through the CreatedDateTime setter, so it is converted to
                // UTC before storage. Null bypasses the setter.
                case "CreatedDateTime":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CreatedDateTime"] = DBNull.Value; });
                    else
                        CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    return;
                // Any IConvertible value is turned into its string form, so 5 is stored as "5".
                case "Reason":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Reason"] = DBNull.Value; });
                    else
                        Reason = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Notes":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
                    else
                        Notes = (string)Convert.ChangeType(value, typeof(string));
                    return;
                // Conversion follows Convert rules: 0 becomes false, any other number true, and
                // the strings "True" and "false" parse regardless of case.
                case "DisableAlert":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisableAlert"] = DBNull.Value; });
                    else
                        DisableAlert = (bool)Convert.ChangeType(value, typeof(bool));
                    return;
                // Same split as CreatedDateTime: null clears the column, and any other value is
                // converted to UTC by the setter.
                case "LastModifiedDate":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    return;
            }
            // Names not handled above, such as base-class properties, are delegated unchanged.
            base.SetProperty(propName, value);
        }
    }

    /// <summary>
    /// Provides access to related objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class CollectionHistoryRelation : ObjectRelationBase<CollectionHistory>
    {
        public CollectionHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes the update and delete rules for this relation through to the base class.
        /// </summary>
        public CollectionHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base (eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Each call builds a new empty list from EntityMapFactory and copies the related objects
        /// into it before making it read-only, so the caller's list does not share state with later
        /// calls.
        /// </summary>
        public IEntityObjectList<CollectionHistory> GetReadOnlyList()
        {
            IEntityObjectList<CollectionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionHistory>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts a fresh copy of the related objects by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<CollectionHistory> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<CollectionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionHistory>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Multi-key variant: the properties are passed to the sort in array order, all in one
        /// direction.
        /// </summary>
        public IEntityObjectList<CollectionHistory> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<CollectionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionHistory>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts a fresh copy with a caller-supplied comparer.
        /// </summary>
        public IEntityObjectList<CollectionHistory> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<CollectionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionHistory>();
            CopyToListAndSort(list, comparer);
            return list;
        }

		/// <summary>
		/// Filters the related objects with the base Find and casts its result to the typed list.
		/// </summary>
		public IEntityObjectList<CollectionHistory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<CollectionHistory>)base.Find(qualifierFormat, parameters);
		}
    }

    /// <summary>
    /// Provides access to factory methods, specific to this table.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class CollectionHistoryFactory : ObjectFactoryTable<CollectionHistory>
    {
        public CollectionHistoryFactory(ObjectContext context) : base(context)
        {
        }

		/// <summary>
		/// The primary key is the single Guid column, so it is wrapped in a one-element key array.
		/// </summary>
		public CollectionHistory CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Calls ReloadObject with the one-element key array.
		/// </summary>
		public CollectionHistory ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Looks up one history by its Guid key through the base FindObject.
		/// </summary>
		public CollectionHistory FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<CollectionHistory> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

 		/// <summary>
 		/// Builds a Qualifier from the format string and its parameters, then runs the same query
 		/// as Find(Qualifier).
 		/// </summary>
 		public IEntityObjectList<CollectionHistory> Find(string qualifierFormat, params object[] parameters)
		{
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the entities it
        /// returns to the typed list.
        /// </summary>
        public IEntityObjectList<CollectionHistory> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<CollectionHistory>)base.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<CollectionHistory> FindAllObjects()
		{
			return (IEntityObjectList<CollectionHistory>)base.FindAllObjects();
		}

        /// <summary>
        /// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the base
        /// factory.
        /// </summary>
        public IEntityObjectList<CollectionHistory> ReplaceEntityList(string sSPName, params object[] args)
        {
           return (IEntityObjectList<CollectionHistory>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Same qualifier building as Find, with limit passed to the base FindWithLimit as the cap
        /// on returned objects.
        /// </summary>
        public IEntityObjectList<CollectionHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<CollectionHistory>)base.FindWithLimit(limit, q);
        }
    }

}
