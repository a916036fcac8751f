/*
 * Wraps one data row of a refill message entity and exposes its columns as typed properties. The
 * constructor seeds defaults on newly created rows and registers the entity's relations. Property
 * reads and writes go through the context's per-table read and write locks. Foreign-key columns
 * are turned into related objects on demand. GetProperty and SetProperty map property names onto
 * those typed accessors for callers that work by name: DBNull becomes null on read, and null
 * becomes DBNull or Guid.Empty on write. The Phone column holds serialized text, while the phone
 * field caches a Phone object that Validate writes back to the row and ReloadProperties discards.
 */
using System;
using System.ComponentModel;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for MessageRxRefill. Every accessor reads or writes the underlying DataRow, so
    /// the row is the single source of truth except for the cached phone object.
    /// </summary>
    [ExcludeFromCodeCoverage] 
    public class MessageRxRefillBase : EntityObject<MessageRxRefill>, IHasCustomType
    {
        /// <summary>
        /// The relation object is built once in the constructor. The same instance is registered
        /// with AddRelation and returned by MessageRxRefillMedicationMessageRxRefill, so lookups by
        /// name and through the property share one state.
        /// </summary>
        private readonly MessageRxRefillMedicationRelation _MessageRxRefillMedicationMessageRxRefill;
        public MessageRxRefillBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // The table name is the lock key for every row access in this class, so all instances
            // mapped to this table synchronise on the same lock.
            String tableName = emap.TableName;
            
            // Defaults are applied only to newly created rows, so a loaded row whose columns are
            // DBNull keeps them as stored.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(tableName, () =>
                {
                    // A new row always gets a fresh MessageUid and a RefillQuantity of 0, which
                    // are two of the three columns IsComplete requires; only ProviderUid remains
                    // for the caller to set.
                    if (Row["MessageUid"] == DBNull.Value) { Row["MessageUid"] = Guid.NewGuid(); }
                    if (Row["RefillQuantity"] == DBNull.Value) { Row["RefillQuantity"] = 0; }
                    // The default is taken in UTC to match the LastModifiedDate setter, which
                    // stores universal time and is converted back to local time on read.
                    if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
                });
            }
            
            // Constructing the relation first lets this field and the registered relation be the
            // same object.
            _MessageRxRefillMedicationMessageRxRefill = new MessageRxRefillMedicationRelation(this, "MessageRxRefillMedicationMessageRxRefill", Rule.None, Rule.Cascade);
            AddRelation("MessageRxRefillMedicationMessageRxRefill", this.EntityMap.GetRelationInfo("MessageRxRefillMedicationMessageRxRefill"), _MessageRxRefillMedicationMessageRxRefill);
            // Relations registered without a relation object carry only the mapping info. Their
            // navigation properties below resolve the target through GetRelatedObject by the
            // foreign-key column.
            AddRelation("Pharmacy", this.EntityMap.GetRelationInfo("Pharmacy"));
            // The last two arguments follow ObjectRelationBase's update-rule and delete-rule
            // order: no action on update, cascade on delete.
            AddRelation("Message", this.EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade));
            AddRelation("Provider", this.EntityMap.GetRelationInfo("Provider"));
            AddRelation("RelVisitMedication", this.EntityMap.GetRelationInfo("RelVisitMedication"));
            AddRelation("ServiceSite", this.EntityMap.GetRelationInfo("ServiceSite"));
            AddRelation("SupervisingProvider", this.EntityMap.GetRelationInfo("SupervisingProvider"));
            AddRelation("Visit", this.EntityMap.GetRelationInfo("Visit"));
        }
        
        #region Properties
        #region ORMapping
        #region MessageUid
        /// <summary>
        /// Because the constructor seeds this column on new rows, it is non-null for any row
        /// created through this class.
        /// </summary>
        public virtual System.Guid MessageUid
        {
            get { return GetRowValue<System.Guid>("MessageUid",false); }
            set { SetRowValue<System.Guid>("MessageUid", value, true); }
        }
        #endregion
        #region Body
        public virtual string Body
        {
            get { return GetRowValue<string>("Body",false); }
            set { SetRowValue<string>("Body", value, false); }
        }
        #endregion
        #region Phone
        protected Phone phone;
        /// <summary>
        /// The getter lazily builds a Phone bound to this entity and the "Phone" column name, then
        /// returns that same cached instance until the setter, ReloadProperties or a new entity
        /// replaces it.
        /// </summary>
        public virtual Phone Phone
        {
            get
            {
                if (phone == null)
                {
                    phone = new Phone(this, "Phone");
                }
                return phone;
            }
            set
            {
                // Unhooking the old instance's change handler stops a discarded Phone from pushing
                // later edits into this entity.
                var npc = phone as INotifyPropertyChanged;
                if (npc != null)
                {
                    npc.PropertyChanged -= this.CustomTypePropertyChanged;
                }
                // Clearing the cache makes the next get build a new Phone rather than return the
                // replaced one.
                phone = null;
                string o;
                // When Phone is an XmlProperty, the assigned value serializes itself, and a null
                // assignment yields a null column value.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    o = value==null ? (string)null : value.Serialize();
                }
                else
                {
                    o = SerializationLib.ToXml(Phone);
                }
                // The column is stored as a string even though the type argument is Phone.
                SetRowValue<Phone>("Phone", o, false);
            }
        }
        #endregion
        #region ProviderUid
        public virtual System.Guid ProviderUid
        {
            get { return GetRowValue<System.Guid>("ProviderUid",false); }
            set { SetRowValue<System.Guid>("ProviderUid", value, true); }
        }
        #endregion
        #region PharmacyUid
        public virtual System.Guid PharmacyUid
        {
            get { return GetRowValue<System.Guid>("PharmacyUid",false); }
            set { SetRowValue<System.Guid>("PharmacyUid", value, false); }
        }
        #endregion
        #region Medication
        public virtual string Medication
        {
            get { return GetRowValue<string>("Medication",false); }
            set { SetRowValue<string>("Medication", value, false); }
        }
        #endregion
        #region ResponseComment
        public virtual string ResponseComment
        {
            get { return GetRowValue<string>("ResponseComment",false); }
            set { SetRowValue<string>("ResponseComment", value, false); }
        }
        #endregion
        #region AcceptRefillRequest
        public virtual short AcceptRefillRequest
        {
            get { return GetRowValue<short>("AcceptRefillRequest",false); }
            set { SetRowValue<short>("AcceptRefillRequest", value, false); }
        }
        /// <summary>
        /// Reports a DBNull column as null instead of the short default. The raw column is read
        /// under the read lock, and the typed getter is called only when the column holds a value;
        /// for example, DBNull gives null and a stored 1 gives 1.
        /// </summary>
        public virtual short? AcceptRefillRequestNull
        {
            get
            {
                string tableName = emap.TableName;
                object v = null;
                return Context.EntityObjectLock.PerformUsingReadLock(tableName, () =>
                {
                    v = Row["AcceptRefillRequest"];
                    return (v == DBNull.Value ? (short?)null : AcceptRefillRequest);
                });
            }
            set
            {
                string tableName = emap.TableName;
                Context.EntityObjectLock.PerformUsingWriteLock(tableName, () =>
                {
                    // A null value writes DBNull straight into the row instead of going through
                    // SetRowValue, and a non-null value goes through the typed setter.
                    if (value == null) { Row["AcceptRefillRequest"] = DBNull.Value; }
                    else { AcceptRefillRequest = value.Value; }
                });
            }
        }
        #endregion
        #region VisitUid
        public virtual System.Guid VisitUid
        {
            get { return GetRowValue<System.Guid>("VisitUid",false); }
            set { SetRowValue<System.Guid>("VisitUid", value, false); }
        }
        #endregion
        #region RelVisitMedicationUid
        public virtual System.Guid RelVisitMedicationUid
        {
            get { return GetRowValue<System.Guid>("RelVisitMedicationUid",false); }
            set { SetRowValue<System.Guid>("RelVisitMedicationUid", value, false); }
        }
        #endregion
        #region DAW
        public virtual bool DAW
        {
            get { return GetRowValue<bool>("DAW",false); }
            set { SetRowValue<bool>("DAW", value, false); }
        }
        /// <summary>
        /// Same nullable pattern as AcceptRefillRequestNull: DBNull reads as null, and assigning
        /// null stores DBNull.
        /// </summary>
        public virtual bool? DAWNull
        {
            get
            {
                string tableName = emap.TableName;
                object v = null;
                return Context.EntityObjectLock.PerformUsingReadLock(tableName, () =>
                {
                    v = Row["DAW"];
                    return (v == DBNull.Value ? (bool?)null : DAW);
                });
            }
            set
            {
                string tableName = emap.TableName;
                Context.EntityObjectLock.PerformUsingWriteLock(tableName, () =>
                {
                    if (value == null) { Row["DAW"] = DBNull.Value; }
                    else { DAW = value.Value; }
                });
            }
        }
        #endregion
        #region RefillQuantity
        /// <summary>
        /// The constructor seeds this column with 0 on new rows, and IsComplete requires it to be
        /// non-null.
        /// </summary>
        public virtual short RefillQuantity
        {
            get { return GetRowValue<short>("RefillQuantity",true); }
            set { SetRowValue<short>("RefillQuantity", value, true); }
        }
        #endregion
        #region LastModifiedDate
        /// <summary>
        /// The value is stored in UTC and returned in local time, while DateTime.MinValue is passed
        /// through unconverted both ways so it round-trips unchanged. For example, at UTC+2 a
        /// stored 10:00 reads back as 12:00, and assigning a local 12:00 stores 10:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            { 
                var dt = GetRowValue<System.DateTime>("LastModifiedDate",true);
                return (dt == System.DateTime.MinValue) ? dt : dt.ToLocalTime(); 
            }
            set
            { 
                var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue) ? dt : dt.ToUniversalTime(), true); 
            }
        }
        #endregion
        #region LastModifiedByUid
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        #endregion
        #region SupervisingProviderUid
        public virtual System.Guid SupervisingProviderUid
        {
            get { return GetRowValue<System.Guid>("SupervisingProviderUid",false); }
            set { SetRowValue<System.Guid>("SupervisingProviderUid", value, false); }
        }
        #endregion
        #region ServiceSiteUid
        public virtual System.Guid ServiceSiteUid
        {
            get { return GetRowValue<System.Guid>("ServiceSiteUid",false); }
            set { SetRowValue<System.Guid>("ServiceSiteUid", value, false); }
        }
        #endregion
        #endregion
        
        #region ObjectMapping
        #region Pharmacy
        /// <summary>
        /// The foreign key is read under the read lock, and the related pharmacy is then resolved
        /// outside it by GetRelatedObject under the "ListPharmacy" name. A DBNull key returns null
        /// without a lookup.
        /// </summary>
        public virtual ListPharmacy Pharmacy
        {
            get
            {
                String tableName = emap.TableName;
                var pharmacyUid = Context.EntityObjectLock.PerformUsingReadLock(tableName, () => Row["PharmacyUid"]);
                return (pharmacyUid == System.DBNull.Value
                    ? null
                    : (ListPharmacy) this.GetRelatedObject("ListPharmacy", pharmacyUid)
                    );
            }
            set
            {
                // The assignment goes through SetRelatedObject with the PharmacyUid name for both
                // key arguments.
                SetRelatedObject(value, "PharmacyUid", "PharmacyUid");
            }
        }
        
        /// <summary>
        /// Unlike Pharmacy, the lookup runs inside the read lock and goes straight to
        /// Context.GetObjectFromTable with the Preferred load rule instead of GetRelatedObject. The
        /// setter is identical to Pharmacy's.
        /// </summary>
        public virtual ListPharmacy PharmacyPreferred
        {
            get
            {
                String tableName = emap.TableName;
                return Context.EntityObjectLock.PerformUsingReadLock(tableName, () =>
                {
                    var pharmacyUid = Row["PharmacyUid"];
                    return pharmacyUid == System.DBNull.Value ? null : 
                        this.Context.GetObjectFromTable<ListPharmacy>(pharmacyUid, Neo.Core.ObjectContext.LoadRules.Preferred|Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "PharmacyUid", "PharmacyUid");
            }
        }
        #endregion
        #region Message
        /// <summary>
        /// Resolves from MessageUid, which the constructor seeds on new rows. On a new row, a
        /// lookup is therefore attempted even before a Message is assigned.
        /// </summary>
        public virtual Message Message
        {
            get
            {
                String tableName = emap.TableName;
                var messageUid = Context.EntityObjectLock.PerformUsingReadLock(tableName, () => Row["MessageUid"]);
                return (messageUid == System.DBNull.Value
                    ? null
                    : (Message) this.GetRelatedObject("Message", messageUid)
                    );
            }
            set
            {
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }
        
        public virtual Message MessagePreferred
        {
            get
            {
                String tableName = emap.TableName;
                return Context.EntityObjectLock.PerformUsingReadLock(tableName, () =>
                {
                    var messageUid = Row["MessageUid"];
                    return messageUid == System.DBNull.Value ? null : 
                        this.Context.GetObjectFromTable<Message>(messageUid, Neo.Core.ObjectContext.LoadRules.Preferred|Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }
        #endregion
        #region Provider
        /// <summary>
        /// The Provider key pairs this row's ProviderUid with the name PersonUid in the setter,
        /// whereas the other relations pass the same name twice.
        /// </summary>
        public virtual Provider Provider
        {
            get
            {
                String tableName = emap.TableName;
                var providerUid = Context.EntityObjectLock.PerformUsingReadLock(tableName, () => Row["ProviderUid"]);
                return (providerUid == System.DBNull.Value
                    ? null
                    : (Provider) this.GetRelatedObject("Provider", providerUid)
                    );
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }
        
        public virtual Provider ProviderPreferred
        {
            get
            {
                String tableName = emap.TableName;
                return Context.EntityObjectLock.PerformUsingReadLock(tableName, () =>
                {
                    var providerUid = Row["ProviderUid"];
                    return providerUid == System.DBNull.Value ? null : 
                        this.Context.GetObjectFromTable<Provider>(providerUid, Neo.Core.ObjectContext.LoadRules.Preferred|Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }
        #endregion
        #region RelVisitMedication
        /// <summary>
        /// Same key-to-object pattern as Pharmacy, keyed by RelVisitMedicationUid and resolved
        /// under the "RelVisitMedication" name.
        /// </summary>
        public virtual RelVisitMedication RelVisitMedication
        {
            get
            {
                String tableName = emap.TableName;
                var relVisitMedicationUid = Context.EntityObjectLock.PerformUsingReadLock(tableName, () => Row["RelVisitMedicationUid"]);
                return (relVisitMedicationUid == System.DBNull.Value
                    ? null
                    : (RelVisitMedication) this.GetRelatedObject("RelVisitMedication", relVisitMedicationUid)
                    );
            }
            set
            {
                SetRelatedObject(value, "RelVisitMedicationUid", "RelVisitMedicationUid");
            }
        }
        
        public virtual RelVisitMedication RelVisitMedicationPreferred
        {
            get
            {
                String tableName = emap.TableName;
                return Context.EntityObjectLock.PerformUsingReadLock(tableName, () =>
                {
                    var relVisitMedicationUid = Row["RelVisitMedicationUid"];
                    return relVisitMedicationUid == System.DBNull.Value ? null : 
                        this.Context.GetObjectFromTable<RelVisitMedication>(relVisitMedicationUid, Neo.Core.ObjectContext.LoadRules.Preferred|Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "RelVisitMedicationUid", "RelVisitMedicationUid");
            }
        }
        #endregion
        #region ServiceSite
        /// <summary>
        /// Resolves under the "ListServiceSite" name, not "ServiceSite", by the ServiceSiteUid
        /// column.
        /// </summary>
        public virtual ListServiceSite ServiceSite
        {
            get
            {
                String tableName = emap.TableName;
                var serviceSiteUid = Context.EntityObjectLock.PerformUsingReadLock(tableName, () => Row["ServiceSiteUid"]);
                return (serviceSiteUid == System.DBNull.Value
                    ? null
                    : (ListServiceSite) this.GetRelatedObject("ListServiceSite", serviceSiteUid)
                    );
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }
        
        public virtual ListServiceSite ServiceSitePreferred
        {
            get
            {
                String tableName = emap.TableName;
                return Context.EntityObjectLock.PerformUsingReadLock(tableName, () =>
                {
                    var serviceSiteUid = Row["ServiceSiteUid"];
                    return serviceSiteUid == System.DBNull.Value ? null : 
                        this.Context.GetObjectFromTable<ListServiceSite>(serviceSiteUid, Neo.Core.ObjectContext.LoadRules.Preferred|Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }
        #endregion
        #region SupervisingProvider
        /// <summary>
        /// Resolves under the same "Provider" name as Provider, but from the SupervisingProviderUid
        /// column, so the two properties can return different Provider rows.
        /// </summary>
        public virtual Provider SupervisingProvider
        {
            get
            {
                String tableName = emap.TableName;
                var supervisingProviderUid = Context.EntityObjectLock.PerformUsingReadLock(tableName, () => Row["SupervisingProviderUid"]);
                return (supervisingProviderUid == System.DBNull.Value
                    ? null
                    : (Provider) this.GetRelatedObject("Provider", supervisingProviderUid)
                    );
            }
            set
            {
                SetRelatedObject(value, "SupervisingProviderUid", "PersonUid");
            }
        }
        
        public virtual Provider SupervisingProviderPreferred
        {
            get
            {
                String tableName = emap.TableName;
                return Context.EntityObjectLock.PerformUsingReadLock(tableName, () =>
                {
                    var supervisingProviderUid = Row["SupervisingProviderUid"];
                    return supervisingProviderUid == System.DBNull.Value ? null : 
                        this.Context.GetObjectFromTable<Provider>(supervisingProviderUid, Neo.Core.ObjectContext.LoadRules.Preferred|Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "SupervisingProviderUid", "PersonUid");
            }
        }
        #endregion
        #region Visit
        /// <summary>
        /// Same pattern as the other navigation properties: DBNull in VisitUid returns null, and
        /// otherwise the Visit is resolved by that key.
        /// </summary>
        public virtual Visit Visit
        {
            get
            {
                String tableName = emap.TableName;
                var visitUid = Context.EntityObjectLock.PerformUsingReadLock(tableName, () => Row["VisitUid"]);
                return (visitUid == System.DBNull.Value
                    ? null
                    : (Visit) this.GetRelatedObject("Visit", visitUid)
                    );
            }
            set
            {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        
        public virtual Visit VisitPreferred
        {
            get
            {
                String tableName = emap.TableName;
                return Context.EntityObjectLock.PerformUsingReadLock(tableName, () =>
                {
                    var visitUid = Row["VisitUid"];
                    return visitUid == System.DBNull.Value ? null : 
                        this.Context.GetObjectFromTable<Visit>(visitUid, Neo.Core.ObjectContext.LoadRules.Preferred|Neo.Core.ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        #endregion
        #endregion
        #endregion
        
        #region Relations
        /// <summary>
        /// Returns the relation instance created in the constructor; it is never reassigned.
        /// </summary>
        public MessageRxRefillMedicationRelation MessageRxRefillMedicationMessageRxRefill
        {
            get { return _MessageRxRefillMedicationMessageRxRefill; }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// All comparisons run under one read lock. Phone always reports false whatever the column
        /// holds, and any name not listed also reports false instead of falling back to the base
        /// class. For example, "Body" over a DBNull column gives true, while "Visit" gives false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            string tableName = emap.TableName;
            return Context.EntityObjectLock.PerformUsingReadLock(tableName, () =>
                propName == "MessageUid" ? Row["MessageUid"] == DBNull.Value
                : propName == "Body" ? Row["Body"] == DBNull.Value
                : propName == "Phone" ? false
                : propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value
                : propName == "PharmacyUid" ? Row["PharmacyUid"] == DBNull.Value
                : propName == "Medication" ? Row["Medication"] == DBNull.Value
                : propName == "ResponseComment" ? Row["ResponseComment"] == DBNull.Value
                : propName == "AcceptRefillRequest" ? Row["AcceptRefillRequest"] == DBNull.Value
                : propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value
                : propName == "RelVisitMedicationUid" ? Row["RelVisitMedicationUid"] == DBNull.Value
                : propName == "DAW" ? Row["DAW"] == DBNull.Value
                : propName == "RefillQuantity" ? Row["RefillQuantity"] == DBNull.Value
                : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value
                : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value
                : propName == "SupervisingProviderUid" ? Row["SupervisingProviderUid"] == DBNull.Value
                : propName == "ServiceSiteUid" ? Row["ServiceSiteUid"] == DBNull.Value
                : false);
        }
        
        /// <summary>
        /// Only MessageUid, ProviderUid and RefillQuantity are checked. New rows already have two
        /// of these seeded by the constructor, so a new entity becomes complete once ProviderUid is
        /// set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    Row["MessageUid"] != System.DBNull.Value &&
                    Row["ProviderUid"] != System.DBNull.Value &&
                    Row["RefillQuantity"] != System.DBNull.Value &&
                    true;
            }
        }
        
        /// <summary>
        /// Guid columns return the typed getter as is, while string, short, bool and DateTime
        /// columns are checked for DBNull first and boxed as a typed null. For example, DAW over
        /// DBNull returns null instead of false. Navigation names return related objects, and
        /// unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                
                case "MessageUid": return MessageUid;
                case "Body": return Row["Body"] == DBNull.Value ? (string)null : Body;
                case "Phone": return Phone;
                case "ProviderUid": return ProviderUid;
                case "PharmacyUid": return PharmacyUid;
                case "Medication": return Row["Medication"] == DBNull.Value ? (string)null : Medication;
                case "ResponseComment": return Row["ResponseComment"] == DBNull.Value ? (string)null : ResponseComment;
                // The DBNull check comes before the typed getter, so a null column yields null
                // instead of a default 0.
                case "AcceptRefillRequest": return Row["AcceptRefillRequest"] == DBNull.Value ? (short?)null : AcceptRefillRequest;
                case "VisitUid": return VisitUid;
                case "RelVisitMedicationUid": return RelVisitMedicationUid;
                case "DAW": return Row["DAW"] == DBNull.Value ? (bool?)null : DAW;
                case "RefillQuantity": return Row["RefillQuantity"] == DBNull.Value ? (short?)null : RefillQuantity;
                // A non-null value is returned through the LastModifiedDate getter, so it arrives
                // in local time.
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "SupervisingProviderUid": return SupervisingProviderUid;
                case "ServiceSiteUid": return ServiceSiteUid;
                case "Pharmacy": return Pharmacy;
                case "Message": return Message;
                case "Provider": return Provider;
                case "RelVisitMedication": return RelVisitMedication;
                case "ServiceSite": return ServiceSite;
                case "SupervisingProvider": return SupervisingProvider;
                case "Visit": return Visit;
                default: return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// For Guid columns, null becomes Guid.Empty rather than DBNull. For the other scalar
        /// columns, null writes DBNull under the write lock. Any other value goes through
        /// Convert.ChangeType, so "7" for RefillQuantity stores 7, while "abc" throws a
        /// FormatException. Navigation names are not handled here and fall to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                
                case "MessageUid": MessageUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "Body":
                    // The generic overload of the write lock is used with a throwaway return
                    // value. The break inside the braces skips the typed setter, so a null never
                    // reaches it.
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { Row["Body"] = System.DBNull.Value; return System.DBNull.Value; }); break; }
                    Body = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // Direct cast: a value that is not a Phone throws InvalidCastException, and null
                // goes to the Phone setter as null.
                case "Phone": Phone = (Phone)value; break;
                case "ProviderUid": ProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "PharmacyUid": PharmacyUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "Medication":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { Row["Medication"] = System.DBNull.Value; return System.DBNull.Value; }); break; }
                    Medication = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ResponseComment":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { Row["ResponseComment"] = System.DBNull.Value; return System.DBNull.Value; }); break; }
                    ResponseComment = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "AcceptRefillRequest":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { Row["AcceptRefillRequest"] = System.DBNull.Value; return System.DBNull.Value; }); break; }
                    AcceptRefillRequest = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "VisitUid": VisitUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "RelVisitMedicationUid": RelVisitMedicationUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "DAW":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { Row["DAW"] = System.DBNull.Value; return System.DBNull.Value; }); break; }
                    DAW = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "RefillQuantity":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { Row["RefillQuantity"] = System.DBNull.Value; return System.DBNull.Value; }); break; }
                    RefillQuantity = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "LastModifiedDate":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { Row["LastModifiedDate"] = System.DBNull.Value; return System.DBNull.Value; }); break; }
                    // Routing through the property setter converts the value to UTC before storing
                    // it.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "SupervisingProviderUid": SupervisingProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "ServiceSiteUid": ServiceSiteUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                default: base.SetProperty(propName, value); break;
            }
        }
        
        /// <summary>
        /// Drops the cached Phone and unhooks its change handler, so the next Phone access builds a
        /// new instance instead of returning one tied to stale state.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (phone != null)
            {
                var npc = phone as INotifyPropertyChanged;
                if (npc != null)
                {
                    npc.PropertyChanged -= this.CustomTypePropertyChanged;
                }
                phone = null;
            }
        }
        /// <summary>
        /// The cached Phone's serialized form is pushed into the row before base validation, so
        /// edits made on that object are reflected in the column. If Phone was never accessed, the
        /// column is left as it is.
        /// </summary>
        public override void Validate()
        {
            /* If custom type is not null then ensure that property is set from its serialize xml method*/
            if (phone != null)
            {
                row["Phone"] = phone.Serialize();
            }
            base.Validate();
        }
        #endregion
    }
}
