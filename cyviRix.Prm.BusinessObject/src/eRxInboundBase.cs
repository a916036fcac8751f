namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Framework;
    using Neo.Core;
    using System.Data;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;


    // ------------------------------------------------------------
    #region eRxInbound

    /// <summary>
    /// eRxInboundBase
    /// </summary>
    /// 
    [ExcludeFromCodeCoverage]
    public class eRxInboundBase : EntityObject<eRxInbound>
    {
        #region Constructor

        /// <summary>
        /// Constructor for eRxInboundBase class
        /// </summary>
        /// <param name="aRow">DataRow associated with this object</param>
        /// <param name="aContext">ObjectContext of this object</param>
        public eRxInboundBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled in only for new rows, and only for columns still holding DBNull,
            // so a value the caller already set is kept. The write lock on the table stops
            // concurrent readers from seeing a row that is half filled in.
            if (this.IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (base.Row["eRxInboundUid"] == DBNull.Value) base.Row["eRxInboundUid"] = Guid.NewGuid();
                    // Both timestamps are taken in UTC to match the getters, which convert UTC to
                    // local time.
                    if (base.Row["DateTimeReceived"] == DBNull.Value) base.Row["DateTimeReceived"] = DateTime.UtcNow;
                    if (base.Row["LastModifiedDate"] == DBNull.Value) base.Row["LastModifiedDate"] = DateTime.UtcNow;
                    // A new message starts out unprocessed.
                    if (base.Row["Processed"] == DBNull.Value) base.Row["Processed"] = false;
                    return;
                });
            }

			// The four relations are built with Rule.None for update and delete, so changes to
			// this message are not cascaded to the linked eligibility, medication history, refill
			// request or prescription records.
			_MessageeRxEligibilityeRxInbound = new MessageeRxEligibilityRelation(this, "MessageeRxEligibilityeRxInbound", Rule.None, Rule.None);
			AddRelation("MessageeRxEligibilityeRxInbound", base.EntityMap.GetRelationInfo("MessageeRxEligibilityeRxInbound"), _MessageeRxEligibilityeRxInbound);

			_MessageeRxMedicationHistoryeRxInbound = new MessageeRxMedicationHistoryRelation(this, "MessageeRxMedicationHistoryeRxInbound", Rule.None, Rule.None);
			AddRelation("MessageeRxMedicationHistoryeRxInbound", base.EntityMap.GetRelationInfo("MessageeRxMedicationHistoryeRxInbound"), _MessageeRxMedicationHistoryeRxInbound);

			_MessageERxRefillRequesteRxInbound = new MessageERxRefillRequestRelation(this, "MessageERxRefillRequesteRxInbound", Rule.None, Rule.None);
			AddRelation("MessageERxRefillRequesteRxInbound", base.EntityMap.GetRelationInfo("MessageERxRefillRequesteRxInbound"), _MessageERxRefillRequesteRxInbound);

			_MessageRxeRxInbound = new MessageRxRelation(this, "MessageRxeRxInbound", Rule.None, Rule.None);
			AddRelation("MessageRxeRxInbound", base.EntityMap.GetRelationInfo("MessageRxeRxInbound"), _MessageRxeRxInbound);

            // These are many-to-one lookups. They are registered without a relation object and
            // resolved on demand through the properties below.
            AddRelation("eRxMessageType", base.EntityMap.GetRelationInfo("eRxMessageType"));
            AddRelation("PharmacyClearinghouse", base.EntityMap.GetRelationInfo("PharmacyClearinghouse"));
            AddRelation("MasterPharmacy", base.EntityMap.GetRelationInfo("MasterPharmacy"));
            AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
        }
        #endregion

#region Properties 

    /// <summary>
    /// eRxInboundUid
    /// </summary>
    public virtual Guid eRxInboundUid
    {
        get { return GetRowValue<Guid>("eRxInboundUid", false); }
        set { SetRowValue<Guid>("eRxInboundUid", value, true); }
    }

    /// <summary>
    /// ProviderUid
    /// </summary>
    public virtual Guid ProviderUid
    {
        get { return GetRowValue<Guid>("ProviderUid", false); }
        set { SetRowValue<Guid>("ProviderUid", value); }
    }

    /// <summary>
    /// MessageID
    /// </summary>
    public virtual string MessageID
    {
        get { return GetRowValue<string>("MessageID", false); }
        set { SetRowValue<string>("MessageID", value); }
    }

    /// <summary>
    /// PharmacyClearinghouseUid
    /// </summary>
    public virtual Guid PharmacyClearinghouseUid
    {
        get { return GetRowValue<Guid>("PharmacyClearinghouseUid", false); }
        set { SetRowValue<Guid>("PharmacyClearinghouseUid", value, true); }
    }

    /// <summary>
    /// MasterPharmacyUid
    /// </summary>
    public virtual Guid MasterPharmacyUid
    {
        get { return GetRowValue<Guid>("MasterPharmacyUid", false); }
        set { SetRowValue<Guid>("MasterPharmacyUid", value); }
    }

    /// <summary>
    /// DateTimeReceived
    /// </summary>
    public virtual DateTime DateTimeReceived
    {
        get 
        { 
            DateTime dt = GetRowValue<DateTime>("DateTimeReceived", true); 	
            // Stored values are UTC, so reads convert to local time. DateTime.MinValue is passed
            // through unchanged because it marks an unset value and converting it could shift it
            // out of range in zones east of UTC.
            if (dt != DateTime.MinValue) dt = dt.ToLocalTime();	
            return dt; 
        }
        set 
        {
            DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));             
            // Writes are stored as UTC, except DateTime.MinValue, which stays as is so that it
            // still reads back as unset. A local 10:00 at UTC+2 is stored as 08:00 and read back
            // as 10:00.
            SetRowValue<DateTime>("DateTimeReceived", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
        }
    }

    /// <summary>
    /// MessageXML
    /// </summary>
    public virtual string MessageXML
    {
        get { return GetRowValue<string>("MessageXML", false); }
        set { SetRowValue<string>("MessageXML", value); }
    }

    /// <summary>
    /// MessageReceived
    /// </summary>
    public virtual string MessageReceived
    {
        get { return GetRowValue<string>("MessageReceived", true); }
        set { SetRowValue<string>("MessageReceived", value, true); }
    }

    /// <summary>
    /// eRxMessageTypeUid
    /// </summary>
    public virtual Guid eRxMessageTypeUid
    {
        get { return GetRowValue<Guid>("eRxMessageTypeUid", false); }
        set { SetRowValue<Guid>("eRxMessageTypeUid", value); }
    }

    /// <summary>
    /// LastModifiedDate
    /// </summary>
    public virtual DateTime LastModifiedDate
    {
        get 
        { 
            DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true); 	
            // Same rule as DateTimeReceived: stored UTC is shown as local time, and MinValue stays
            // untouched as the unset marker.
            if (dt != DateTime.MinValue) dt = dt.ToLocalTime();	
            return dt; 
        }
        set 
        {
            DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));             
            // Stored as UTC unless the value is MinValue, which keeps its meaning of unset.
            SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
        }
    }

    /// <summary>
    /// LastModifiedByUid
    /// </summary>
    public virtual Guid LastModifiedByUid
    {
        get { return GetRowValue<Guid>("LastModifiedByUid", false); }
        set { SetRowValue<Guid>("LastModifiedByUid", value); }
    }

    /// <summary>
    /// Processed
    /// </summary>
    public virtual bool Processed
    {
        get { return GetRowValue<bool>("Processed", true); }
        set { SetRowValue<bool>("Processed", value, true); }
    }
    #endregion 

    #region Relationship properties

    /// <summary>
    /// eRxMessageType
    /// </summary>
    public virtual ListeRxMessageType eRxMessageType
    {
        get 
        { 
            // Only the read of the key column happens under the read lock. The related object is
            // fetched after the lock is released, which may load it from the store.
            var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["eRxMessageTypeUid"]);
            return (val == DBNull.Value) ? null : (ListeRxMessageType)this.GetRelatedObject("ListeRxMessageType", val);
        }
        set { this.SetRelatedObject(value, "eRxMessageTypeUid", "eRxMessageTypeUid"); }
    }

    /// <summary>
    /// eRxMessageType with NoLoad preferred
    /// </summary>
    public virtual ListeRxMessageType eRxMessageTypePreferred
    {
        get 
        { 
            // The Preferred variant looks the object up under the read lock with NoLoad, so it
            // returns only what the context already holds and does not go to the store.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () =>
                {
                    var val = base.Row["eRxMessageTypeUid"];
                    return (val == DBNull.Value) ? null : this.Context.GetObjectFromTable<ListeRxMessageType>(val, ObjectContext.LoadRules.LocalOnly);
                });
        }
        set { this.SetRelatedObject(value, "eRxMessageTypeUid", "eRxMessageTypeUid"); }
    }

    /// <summary>
    /// PharmacyClearinghouse
    /// </summary>
    public virtual ListPharmacyClearinghouse PharmacyClearinghouse
    {
        get 
        { 
            var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["PharmacyClearinghouseUid"]);
            return (val == DBNull.Value) ? null : (ListPharmacyClearinghouse)this.GetRelatedObject("ListPharmacyClearinghouse", val);
        }
        set { this.SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"); }
    }

    /// <summary>
    /// PharmacyClearinghouse with NoLoad preferred
    /// </summary>
    public virtual ListPharmacyClearinghouse PharmacyClearinghousePreferred
    {
        get 
        { 
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () =>
                {
                    var val = base.Row["PharmacyClearinghouseUid"];
                    return (val == DBNull.Value) ? null : this.Context.GetObjectFromTable<ListPharmacyClearinghouse>(val, ObjectContext.LoadRules.LocalOnly);
                });
        }
        set { this.SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"); }
    }

    /// <summary>
    /// MasterPharmacy
    /// </summary>
    public virtual MasterPharmacy MasterPharmacy
    { 
        get
        { 
            var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["MasterPharmacyUid"]);
            return (val == DBNull.Value) ? null : (MasterPharmacy)this.GetRelatedObject("MasterPharmacy", val);
        }
        set { this.SetRelatedObject(value, "MasterPharmacyUid", "MasterPharmacyUid"); }
    }

    /// <summary>
    /// MasterPharmacy with NoLoad preferred
    /// </summary>
    public virtual MasterPharmacy MasterPharmacyPreferred
    {
        get 
        { 
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () =>
                {
                    var val = base.Row["MasterPharmacyUid"];
                    return (val == DBNull.Value) ? null : this.Context.GetObjectFromTable<MasterPharmacy>(val, ObjectContext.LoadRules.LocalOnly);
                });
        }
        set { this.SetRelatedObject(value, "MasterPharmacyUid", "MasterPharmacyUid"); }
    }

    /// <summary>
    /// Provider
    /// </summary>
    public virtual Provider Provider
    { 
        get
        { 
            var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["ProviderUid"]);
            return (val == DBNull.Value) ? null : (Provider)this.GetRelatedObject("Provider", val);
        }
        // A provider's key is PersonUid, and it is copied into this row's ProviderUid.
        set { this.SetRelatedObject(value, "ProviderUid", "PersonUid"); }
    }

    /// <summary>
    /// Provider with NoLoad preferred
    /// </summary>
    public virtual Provider ProviderPreferred
    {
        get 
        { 
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () =>
                {
                    var val = base.Row["ProviderUid"];
                    return (val == DBNull.Value) ? null : this.Context.GetObjectFromTable<Provider>(val, ObjectContext.LoadRules.LocalOnly);
                });
        }
        set { this.SetRelatedObject(value, "ProviderUid", "PersonUid"); }
    }


    #endregion

    #region Relationship Objects 

    /// <summary>
    /// MessageeRxEligibilityeRxInbound
    /// </summary>
    readonly MessageeRxEligibilityRelation _MessageeRxEligibilityeRxInbound;
    public MessageeRxEligibilityRelation MessageeRxEligibilityeRxInbound
    {
        get { return _MessageeRxEligibilityeRxInbound; }
    }

    /// <summary>
    /// MessageeRxMedicationHistoryeRxInbound
    /// </summary>
    readonly MessageeRxMedicationHistoryRelation _MessageeRxMedicationHistoryeRxInbound;
    public MessageeRxMedicationHistoryRelation MessageeRxMedicationHistoryeRxInbound
    {
        get { return _MessageeRxMedicationHistoryeRxInbound; }
    }

    /// <summary>
    /// MessageERxRefillRequesteRxInbound
    /// </summary>
    readonly MessageERxRefillRequestRelation _MessageERxRefillRequesteRxInbound;
    public MessageERxRefillRequestRelation MessageERxRefillRequesteRxInbound
    {
        get { return _MessageERxRefillRequesteRxInbound; }
    }

    /// <summary>
    /// MessageRxeRxInbound
    /// </summary>
    readonly MessageRxRelation _MessageRxeRxInbound;
    public MessageRxRelation MessageRxeRxInbound
    {
        get { return _MessageRxeRxInbound; }
    }
    #endregion

    #region Misc 

    ///<summary>
    /// Used to find out if specific property(propname) is set to null in database.
    /// </summary>
    /// <param name="propName">Property name</param>
    /// <returns>true, if specific property is set to null in database.</returns>
    public override bool IsDBNullValue(string propName)
    {
        // Unknown property names return false rather than throwing.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
        () =>
        propName == "eRxInboundUid" ? base.Row["eRxInboundUid"] == DBNull.Value :
        propName == "ProviderUid" ? base.Row["ProviderUid"] == DBNull.Value :
        propName == "MessageID" ? base.Row["MessageID"] == DBNull.Value :
        propName == "PharmacyClearinghouseUid" ? base.Row["PharmacyClearinghouseUid"] == DBNull.Value :
        propName == "MasterPharmacyUid" ? base.Row["MasterPharmacyUid"] == DBNull.Value :
        propName == "DateTimeReceived" ? base.Row["DateTimeReceived"] == DBNull.Value :
        propName == "MessageXML" ? base.Row["MessageXML"] == DBNull.Value :
        propName == "MessageReceived" ? base.Row["MessageReceived"] == DBNull.Value :
        propName == "eRxMessageTypeUid" ? base.Row["eRxMessageTypeUid"] == DBNull.Value :
        propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == DBNull.Value :
        propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == DBNull.Value :
        propName == "Processed" ? base.Row["Processed"] == DBNull.Value :
        false);
    }
    
    /// <summary>
    /// IsComplete
    /// Completeness is defined as the status for this object where there is nothing missing and all required fields are valid.
    /// Some assumptions are made with DB constraints very likely reflecting the required and valid status for particular fields.
    /// </summary>
    public override bool IsComplete
    {
        get 
        { 
            // These are the columns treated as required. ProviderUid, MessageID,
            // MasterPharmacyUid, MessageXML, eRxMessageTypeUid and the audit fields may be null on
            // a complete object. The row is read here without taking the entity lock.
            if (base.Row["eRxInboundUid"] == DBNull.Value) return false;
            if (base.Row["PharmacyClearinghouseUid"] == DBNull.Value) return false;
            if (base.Row["DateTimeReceived"] == DBNull.Value) return false;
            if (base.Row["MessageReceived"] == DBNull.Value) return false;
            if (base.Row["Processed"] == DBNull.Value) return false;
            return true; 
        }
    }
    #endregion

    #region Overridden object access 

    public override object GetProperty(string propName)
    {
        switch (propName)
        {
            case "eRxInboundUid": return this.eRxInboundUid;
            case "ProviderUid": return this.ProviderUid;
            // Nullable columns come back as null when the row holds DBNull, so callers can tell
            // unset apart from a default. Guid columns return Guid.Empty in that case instead.
            case "MessageID": return base.Row["MessageID"] == DBNull.Value ? null : (object)this.MessageID;
            case "PharmacyClearinghouseUid": return this.PharmacyClearinghouseUid;
            case "MasterPharmacyUid": return this.MasterPharmacyUid;
            case "DateTimeReceived": return base.Row["DateTimeReceived"] == DBNull.Value ? null : (object)this.DateTimeReceived;
            case "MessageXML": return base.Row["MessageXML"] == DBNull.Value ? null : (object)this.MessageXML;
            case "MessageReceived": return base.Row["MessageReceived"] == DBNull.Value ? null : (object)this.MessageReceived;
            case "eRxMessageTypeUid": return this.eRxMessageTypeUid;
            case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
            case "LastModifiedByUid": return this.LastModifiedByUid;
            case "Processed": return base.Row["Processed"] == DBNull.Value ? null : (object)this.Processed;

            case "eRxMessageType": return this.eRxMessageType;
            case "PharmacyClearinghouse": return this.PharmacyClearinghouse;
            case "MasterPharmacy": return this.MasterPharmacy;
            case "Provider": return this.Provider;
        }
        // Names not matched above, such as relation names, are handled by the base class.
        return base.GetProperty(propName);
    }

    public override void SetProperty(string propName, object value)
    {
        switch (propName)
        {
            // For Guid columns a null comes in as Guid.Empty and goes through the setter, so the
            // column holds an empty Guid and not DBNull. IsDBNullValue then reports false for it.
            case "eRxInboundUid": this.eRxInboundUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
            case "ProviderUid": this.ProviderUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
            // A null writes DBNull straight into the row under the write lock instead of going
            // through the string setter, so the column reads as null rather than as a value.
            case "MessageID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var dbVal = base.Row["MessageID"] = DBNull.Value; return dbVal; }); } else { this.MessageID = (string)Convert.ChangeType(value, typeof(string)); } break;
            case "PharmacyClearinghouseUid": this.PharmacyClearinghouseUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
            case "MasterPharmacyUid": this.MasterPharmacyUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
            case "DateTimeReceived": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var dbVal = base.Row["DateTimeReceived"] = DBNull.Value; return dbVal; }); } else { this.DateTimeReceived = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
            case "MessageXML": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var dbVal = base.Row["MessageXML"] = DBNull.Value; return dbVal; }); } else { this.MessageXML = (string)Convert.ChangeType(value, typeof(string)); } break;
            case "MessageReceived": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var dbVal = base.Row["MessageReceived"] = DBNull.Value; return dbVal; }); } else { this.MessageReceived = (string)Convert.ChangeType(value, typeof(string)); } break;
            case "eRxMessageTypeUid": this.eRxMessageTypeUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
            case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var dbVal = base.Row["LastModifiedDate"] = DBNull.Value; return dbVal; }); } else { this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
            case "LastModifiedByUid": this.LastModifiedByUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
            // A null clears Processed to DBNull. IsComplete then reports false until a value is
            // set again.
            case "Processed": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var dbVal = base.Row["Processed"] = DBNull.Value; return dbVal; }); } else { this.Processed = (bool)Convert.ChangeType(value, typeof(bool)); } break;
            default:
            base.SetProperty(propName, value); break;
        }
    }

    #endregion

    } //eRxInboundBase
    #endregion
    #region eRxInboundRelation

    /// <summary>
    /// eRxInboundRelation
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxInboundRelation : ObjectRelationBase<eRxInbound>
    {
        #region Constructor

        /// <summary>
        /// Constructor for eRxInboundRelation
        /// </summary>
        /// <param name="eo">Source object for the relationship</param>
        /// <param name="aRelation">Relationship name</param>
        public eRxInboundRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Constructor for eRxInboundRelation
        /// </summary>
        /// <param name="eo">Source object for the relationship</param>
        /// <param name="aRelation">Relationship name</param>
        /// <param name="updateRule">UpdateRule for the relationship</param>
        /// <param name="deleteRule">DeleteRule for the relationship</param>
        public eRxInboundRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Get readonly list of eRxInbound objects contained in this relation (for read-only binding)
        /// </summary>
        /// <returns>read-only "eRxInbound" object list.</returns>
        public IEntityObjectList<eRxInbound> GetReadOnlyList()
        {
            // The copy is made read-only so it can be bound for display without any chance of
            // changing the relation.
            IEntityObjectList<eRxInbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxInbound>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Get list of sorted "eRxInbound" objects in this relation.
        /// </summary>
        /// <returns>Sorted list of "eRxInbound" objects in this relation.</returns>
        /// <param name="propName">Name of the "eRxInbound" property to sort by</param>
        /// <param name="dir"> Sort order: Ascending, Descending</param>
        public IEntityObjectList<eRxInbound> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<eRxInbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxInbound>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Get list of sorted "eRxInbound" objects in this relation.
        /// </summary>
        /// <returns>Sorted list of "eRxInbound" objects in this relation.</returns>
        /// <param name="propertyNames">List of property names to sort by</param>
        /// <param name="dir"> Sort order: Ascending, Descending</param>
        public IEntityObjectList<eRxInbound> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<eRxInbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxInbound>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

		/// <summary>
		/// GetSortedList
		/// </summary>
		/// <param name="comparer">comparer</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<eRxInbound> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<eRxInbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxInbound>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}


		/// <summary>
        /// Find objects within the eRxInbound relationship based on criteria
        /// </summary>
        /// <param name="qualifierFormat">Qualifier Format String for the criteria</param>
        /// <param name="parameters">Parameters for the Qualifier Format string (must implement IFormattable)</param>
        /// <returns>List of found objects</returns>
        public new IEntityObjectList<eRxInbound> Find(string qualifierFormat, params object[] parameters)
        {
            // Hides the base Find only to give the result its concrete eRxInbound type.
            return (IEntityObjectList<eRxInbound>)base.Find(qualifierFormat, parameters);
        }

        #endregion
    } // eRxInboundRelation
     #endregion
     #region eRxInboundFactory

    /// <summary>
    /// eRxInboundFactory for finding eRxInbound Objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxInboundFactory : ObjectFactoryTable<eRxInbound>
    {
        #region Constructor

        /// <summary>
        /// Constructor of eRxInboundFactory class
        /// </summary>
        /// <param name="context">ObjectContext</param>
        public eRxInboundFactory(ObjectContext context) : base(context)
        {
        }
        #endregion

        #region Overidden methods create,find and fetch

        ///<summary>
        /// create object of type eRxInbound with primary key value.
        ///</summary>
        ///<param name="pkvalue">Primary Key value(s) of type "Guid"</param>
        ///<returns>object of type eRxInbound.</returns> 
        public eRxInbound CreateObject(Guid pkvalue)
        {
            // The primary key is wrapped in an array because the base factory works with composite
            // keys. This table has one Guid key.
            return base.CreateObject(
              new object[] {  pkvalue });
        }	
        ///<summary>
        /// re-loads contents of object of type EntityObject with primary key values."
        ///</summary>
        ///<param name="arg0">Primary Key value of type "Guid"</param>
        ///<returns>Object with reloaded contents of type EntityObject.</returns> 
        public eRxInbound ReplaceObject(Guid arg0)
        {
            // Named ReplaceObject, but it calls ReloadObject, which reloads the row for that key.
            return base.ReloadObject(
                new object[] {  arg0 });
        }
       /// <summary>
        /// Finds "eRxInbound" object based on primary keys
        /// </summary>
        /// <param name="arg0">Primary Key of type Guid</param>
        /// <returns>Returns "eRxInbound" values</returns> 
        public eRxInbound FindObject(Guid arg0)
        {
            return (eRxInbound)base.FindObject(
                new object[] { arg0 });
        }
        /// <summary>
         /// Finds objects meeting the given qualifier
        /// </summary>
        /// <param name="q">criteria record</param>
        /// <returns>Returns values</returns> 
        public new IEntityObjectList<eRxInbound> Find(Qualifier q)
                                {
                                    return base.Find(q);
                                }
                                /// <summary>
        /// Find objects of type eRxInboundList (strongly typed list of eRxInbound) meeting the given Qualifier format and parameters.
        /// You can use find objects with stored procedures as only completely enumerated lists are returned.  Partial lists, those where
        /// possibly some of the entity objects are created (new) as in a many to many collection are not returned.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier Format String for the criteria</param>
        /// <param name="parameters">Parameters (must implement IFormattable) for the Qualifier Format String</param>
        /// <returns>List of found entities of type eRxInboundList.</returns> 
        public IEntityObjectList<eRxInbound> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are combined into a Qualifier. Parameters must
            // implement IFormattable.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }
        public IEntityObjectList<eRxInbound> FetchEntityList(string sSPName, params object[] args)
        {
            // Results come from the named stored procedure. The cast assumes that the procedure
            // returns eRxInbound rows.
            return (IEntityObjectList<eRxInbound>)base.FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Find all objects of type eRxInboundList (strongly typed list of eRxInbound.
        /// You can use find objects with stored procedures as only completely enumerated lists are returned.  Partial lists, those where
        /// possibly some of the entity objects are created (new) as in a many to many collection are not returned.
        /// </summary>
        /// <returns>List of all entities of type eRxInboundList.</returns> 
        public new IEntityObjectList<eRxInbound> FindAllObjects()
        {
            return (IEntityObjectList<eRxInbound>)base.FindAllObjects();
        }
        /// <summary>
        /// re-loads contents of all objects of type eRxInbound.
        /// </summary>
        /// <returns>List with reloaded contents of all entities of type eRxInbound.</returns> 
        public IEntityObjectList<eRxInbound> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<eRxInbound>)this.Context.ReplaceEntityList(sSPName, args);
        }
      public IEntityObjectList<eRxInbound> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
                     Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
                     // The limit caps how many rows the base search returns.
                     return (IEntityObjectList<eRxInbound>)base.FindWithLimit(limit, qualifier);
        }            
        #endregion

    }  // eRxInboundFactory
    #endregion

}
