/*
 * Wraps one data row of a waiting-list detail so callers get typed properties and related entity
 * objects instead of raw columns. Every column read and write goes through
 * `GetRowValue`/`SetRowValue` or through `Row` under the context's per-table read or write lock.
 * Date columns are stored in UTC and handed out in local time, and the phone column holds
 * serialized text behind a cached `Phone` object. Callers can reach each column either through the
 * typed properties or by name through `GetProperty`, `SetProperty` and `IsDBNullValue`. `Validate`
 * writes the cached phone back into the row before the base checks run. The trailing relation
 * class turns a relation's objects into new lists that are read-only, sorted or filtered.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over one waiting-list detail row; the row is the only store, except for the
    /// cached `Phone` object, which lives in a field until `Validate` writes it back.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class WaitingListDetailBase : EntityObject<WaitingListDetail>, IHasCustomType
    {
        /// <summary>
        /// Relation objects built in the constructor and handed out unchanged by the read-only
        /// properties in the Relations region.
        /// </summary>
        private readonly RelWaitingListWaitingListDetailRelation _RelWaitingListWaitingListDetailWaitingListDetail;
        private readonly ViewFindWaitingListDetailRelation _ViewFindWaitingListDetailWaitingListDetail;
        /// <summary>
        /// Lazily built on the first `Phone` get and kept until the setter or `ReloadProperties`
        /// clears it; changes to it reach the row only through `Validate`.
        /// </summary>
        protected Phone phone;

        // EntityObject constructor for creating objects already in the database
        public WaitingListDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
        {
            // Defaults are filled only for newly created rows, and only into columns still holding
            // DBNull, so values the caller already put in the row are kept; a row loaded from the
            // database is left as it is.
            if (IsCreated)
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // initialize the primary keys
                    if (Row["WaitingListDetailUid"] == DBNull.Value)
    	                Row["WaitingListDetailUid"] = Guid.NewGuid();
                    
                    // Initialize the columns with default values
                    
                    if (Row["Inactive"] == DBNull.Value)
    	                Row["Inactive"] = false;
                    
                    // Both timestamps use UtcNow, which matches the date properties below: they
                    // treat stored values as UTC and convert them to local time on read.
                    if (Row["CreatedDateTime"] == DBNull.Value)
    	                Row["CreatedDateTime"] = DateTime.UtcNow;
                    
                    if (Row["LastModifiedDate"] == DBNull.Value)
    	                Row["LastModifiedDate"] = DateTime.UtcNow;
                    
                });
            }
            // The two relations with their own classes are built with Rule.None for both the
            // update rule and the delete rule, kept in fields and also registered by name so the
            // base class can resolve them.
            _RelWaitingListWaitingListDetailWaitingListDetail = new RelWaitingListWaitingListDetailRelation(this, "RelWaitingListWaitingListDetailWaitingListDetail", Rule.None, Rule.None);
            AddRelation("RelWaitingListWaitingListDetailWaitingListDetail", emap.GetRelationInfo("RelWaitingListWaitingListDetailWaitingListDetail"), _RelWaitingListWaitingListDetailWaitingListDetail);
            _ViewFindWaitingListDetailWaitingListDetail = new ViewFindWaitingListDetailRelation(this, "ViewFindWaitingListDetailWaitingListDetail", Rule.None, Rule.None);
            AddRelation("ViewFindWaitingListDetailWaitingListDetail", emap.GetRelationInfo("ViewFindWaitingListDetailWaitingListDetail"), _ViewFindWaitingListDetailWaitingListDetail);
            // These relations are registered by name only; the matching properties below fetch
            // their objects through `GetRelatedObject` or the context table.
            AddRelation("Appointment", emap.GetRelationInfo("Appointment"));
            AddRelation("AppointmentType", emap.GetRelationInfo("AppointmentType"));
            AddRelation("ServiceSite", emap.GetRelationInfo("ServiceSite"));
            AddRelation("WaitingListPriority", emap.GetRelationInfo("WaitingListPriority"));
            AddRelation("Patient", emap.GetRelationInfo("Patient"));
            AddRelation("Provider", emap.GetRelationInfo("Provider"));
        }
        
        //properties
        public virtual System.Guid WaitingListDetailUid
        {
            get { return GetRowValue<System.Guid>("WaitingListDetailUid", false); }
            set { SetRowValue<System.Guid>("WaitingListDetailUid", value, true); }
        }
    
        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }
        
        public virtual bool Inactive
        {
            // Unlike the Guid columns, `Inactive` is read and written with the flag set to true,
            // the same way as the other columns the constructor defaults.
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }
        
        /// <summary>
        /// Round trip on a machine at UTC+2: setting 10:00 local stores 08:00, and reading gives
        /// back 10:00. DateTime.MinValue skips conversion both ways and so serves as the empty
        /// value.
        /// </summary>
        public virtual DateTime StartDateTime
        {
            // ToLocalTime treats a value of unspecified kind as UTC, which is what a value read
            // back from the row normally has.
            get { DateTime d = GetRowValue<DateTime>("StartDateTime", false); return d == DateTime.MinValue ? d : d.ToLocalTime(); }
            // ToUniversalTime treats an unspecified-kind value as local time, so callers should
            // pass local or UTC-kinded times.
            set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("StartDateTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);}
        }
        
        /// <summary>
        /// Nullable view of the same column: DBNull reads as null, and any other value goes through
        /// `StartDateTime`, so the UTC-to-local conversion is the same.
        /// </summary>
        public virtual DateTime? StartDateTimeNull
        {
            get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var v = Row["StartDateTime"]; if (v == DBNull.Value) { return null; } return (DateTime?)StartDateTime; }); }
            // Null writes DBNull straight into the row; a value is passed to the `StartDateTime`
            // setter so it is stored in UTC like any direct set.
            set { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (!value.HasValue) { Row["StartDateTime"] = DBNull.Value; } else { StartDateTime = value.Value;  } }); }
        }
        
        public virtual DateTime EndDateTime
        {
            get { DateTime d = GetRowValue<DateTime>("EndDateTime", false); return d == DateTime.MinValue ? d : d.ToLocalTime(); }
            set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("EndDateTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);}
        }
        
        /// <summary>
        /// Same pattern as `StartDateTimeNull`, applied to the end column.
        /// </summary>
        public virtual DateTime? EndDateTimeNull
        {
            get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { var v = Row["EndDateTime"]; if (v == DBNull.Value) { return null; } return (DateTime?)EndDateTime; }); }
            set { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { if (!value.HasValue) { Row["EndDateTime"] = DBNull.Value; } else { EndDateTime = value.Value;  } }); }
        }
        
        public virtual System.Guid PatientUid
        {
            get { return GetRowValue<System.Guid>("PatientUid", false); }
            set 
            { 
                SetRowValue<System.Guid>("PatientUid", value, true); 
            }
        }
        
        /// <summary>
        /// Gives the caller a `Phone` object built from the row's serialized text rather than the
        /// raw column.
        /// </summary>
        public  virtual Phone Phone
        {
            get
            {
                // The object is created once and reused, so edits made through it are not in the
                // row until `Validate` serializes it.
                if (phone == null) phone = new Phone(this, "Phone");
                return phone;
            }
            // Assigning drops the cached object, so the next get builds a new `Phone` from the
            // value just written.
            set
            {
                // The old instance's change handler is detached, so edits to a discarded object no
                // longer reach this entity.
                if(phone != null) phone.PropertyChanged -= CustomTypePropertyChanged;

                phone = null;
                string val;
                // When `Phone` derives from `XmlProperty`, the value serializes itself, and
                // assigning null leaves null as the stored text.
                if(typeof(XmlProperty).IsAssignableFrom(typeof(Phone)))
                    val = value?.Serialize();
                else
                    val = SerializationLib.ToXml(Phone);
                
                // The column receives the serialized string, not the object.
                SetRowValue<Phone>("Phone", val, false);
            }
        }        
    
        public virtual System.Guid ProviderUid
        {
            get { return GetRowValue<System.Guid>("ProviderUid", false); }
            set 
            { 
                SetRowValue<System.Guid>("ProviderUid", value, false); 
            }
        }
        
        public virtual System.Guid AppointmentTypeUid
        {
            get { return GetRowValue<System.Guid>("AppointmentTypeUid", false); }
            set { SetRowValue<System.Guid>("AppointmentTypeUid", value, false); }
        }
        
        public virtual System.Guid WaitingListPriorityUid
        {
            get { return GetRowValue<System.Guid>("WaitingListPriorityUid", false); }
            set 
            { 
                SetRowValue<System.Guid>("WaitingListPriorityUid", value, false); 
            }
        }
        
        public virtual System.Guid ServiceSiteUid
        {
            get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
            set { SetRowValue<System.Guid>("ServiceSiteUid", value, false); }
        }
        
        /// <summary>
        /// Stored through the wrapper's `DateTime`, and read back as a `NeoDate` by the generic row
        /// accessor; no UTC conversion is applied here, unlike the other date columns.
        /// </summary>
        public virtual NeoDate ExpiredOn
        {
            get { return GetRowValue<NeoDate>("ExpiredOn", false); }
            set { SetRowValue<NeoDate>("ExpiredOn", value.DateTime, false); }
        }
        
        /// <summary>
        /// Same UTC-in-row, local-out conversion as `StartDateTime`, but with the flag set to true,
        /// as for the other constructor-defaulted columns.
        /// </summary>
        public virtual DateTime CreatedDateTime
        {
            get { DateTime d = GetRowValue<DateTime>("CreatedDateTime", true); return d == DateTime.MinValue ? d : d.ToLocalTime(); }
            set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("CreatedDateTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);}
        }
        
        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }
        
        public virtual System.Guid AppointmentUid
        {
            get { return GetRowValue<System.Guid>("AppointmentUid", false); }
            set { SetRowValue<System.Guid>("AppointmentUid", value, false); }
        }
        
        public virtual DateTime LastModifiedDate
        {
            get { DateTime d = GetRowValue<DateTime>("LastModifiedDate", true); return d == DateTime.MinValue ? d : d.ToLocalTime(); }
            set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);}
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
        /// <summary>
        /// Each related object comes in two forms: the plain getter resolves through the registered
        /// relation, and the `Preferred` getter looks up the context's table of loaded objects.
        /// Both return null when the key column is DBNull.
        /// </summary>
        public virtual Appointment Appointment
        {
            get
            {
                // Only the key read is done under the lock; the related object is fetched after it
                // is released.
                var v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["AppointmentUid"]);
                if (v != DBNull.Value)
                    return (Appointment)GetRelatedObject("Appointment", v);
                return null;
            }
            set
            { 
                // Points the `AppointmentUid` column of this row at the given object's
                // `AppointmentUid` key; all the setters for this object share this call.
                SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
            }
        }
        
        /// <summary>
        /// The lookup runs entirely inside the read lock and goes to the context table for
        /// `Appointment` by key, without going through the relation.
        /// </summary>
        public virtual Appointment AppointmentPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    var v = Row["AppointmentUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<Appointment>(v);
                    return null;
                });
            }
            set 
            { 
                SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
            }
        }
        
        /// <summary>
        /// The relation name passed here is `ListAppointmentType`, the related object's type name.
        /// </summary>
        public virtual ListAppointmentType AppointmentType
        {
            get
            {
                // Same key-then-fetch order as `Appointment`, on the appointment type column.
                var v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["AppointmentTypeUid"]);
                if (v != DBNull.Value)
                    return (ListAppointmentType)GetRelatedObject("ListAppointmentType", v);
                return null;
            }
            set
            { 
                SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid");
            }
        }
        
        public virtual ListAppointmentType AppointmentTypePreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    var v = Row["AppointmentTypeUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListAppointmentType>(v);
                    return null;
                });
            }
            set 
            { 
                SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid");
            }
        }
        
        /// <summary>
        /// Follows the same two-getter pattern, keyed by `ServiceSiteUid` and resolved under the
        /// name `ListServiceSite`.
        /// </summary>
        public virtual ListServiceSite ServiceSite
        {
            get
            {
                var v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ServiceSiteUid"]);
                if (v != DBNull.Value)
                    return (ListServiceSite)GetRelatedObject("ListServiceSite", v);
                return null;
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
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    var v = Row["ServiceSiteUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListServiceSite>(v);
                    return null;
                });
            }
            set 
            { 
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }
        
        /// <summary>
        /// Follows the same two-getter pattern, keyed by `WaitingListPriorityUid` and resolved
        /// under the name `ListWaitingListPriority`.
        /// </summary>
        public virtual ListWaitingListPriority WaitingListPriority
        {
            get
            {
                var v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["WaitingListPriorityUid"]);
                if (v != DBNull.Value)
                    return (ListWaitingListPriority)GetRelatedObject("ListWaitingListPriority", v);
                return null;
            }
            set
            { 
                SetRelatedObject(value, "WaitingListPriorityUid", "WaitingListPriorityUid");
            }
        }
        
        public virtual ListWaitingListPriority WaitingListPriorityPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    var v = Row["WaitingListPriorityUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListWaitingListPriority>(v);
                    return null;
                });
            }
            set 
            { 
                SetRelatedObject(value, "WaitingListPriorityUid", "WaitingListPriorityUid");
            }
        }
        
        /// <summary>
        /// The patient is resolved from `PatientUid`; this key is one of the columns `IsComplete`
        /// requires.
        /// </summary>
        public virtual Patient Patient
        {
            get
            {
                var v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["PatientUid"]);
                if (v != DBNull.Value)
                    return (Patient)GetRelatedObject("Patient", v);
                return null;
            }
            set
            { 
                // The foreign key on the patient side is `PersonUid`, not a column named like the
                // local one, so the local `PatientUid` takes the patient's `PersonUid`.
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }
        
        public virtual Patient PatientPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    var v = Row["PatientUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<Patient>(v);
                    return null;
                });
            }
            set 
            { 
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// The provider is matched the same way as the patient, with local `ProviderUid` paired to
        /// the provider's `PersonUid`.
        /// </summary>
        public virtual Provider Provider
        {
            get
            {
                var v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["ProviderUid"]);
                if (v != DBNull.Value)
                    return (Provider)GetRelatedObject("Provider", v);
                return null;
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
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    var v = Row["ProviderUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<Provider>(v);
                    return null;
                });
            }
            set 
            { 
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }
        
        #region Relations
        
        /// <summary>
        /// Returns the instance built in the constructor; the relation is never replaced.
        /// </summary>
        public RelWaitingListWaitingListDetailRelation RelWaitingListWaitingListDetailWaitingListDetail
        {
            get { return _RelWaitingListWaitingListDetailWaitingListDetail; }
        }
                
        public ViewFindWaitingListDetailRelation ViewFindWaitingListDetailWaitingListDetail
        {
            get { return _ViewFindWaitingListDetailWaitingListDetail; }
        }
        #endregion
        
        // public methods for getting/setting properties
        public override bool IsDBNullValue(string propName)
        {
            // Answers whether the named column holds DBNull, under a read lock so the chain of
            // checks sees one consistent row.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                 return propName == "WaitingListDetailUid" ? Row["WaitingListDetailUid"] == DBNull.Value
                : propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value
                : propName == "Inactive" ? Row["Inactive"] == DBNull.Value
                : propName == "StartDateTime" ? Row["StartDateTime"] == DBNull.Value
                : propName == "EndDateTime" ? Row["EndDateTime"] == DBNull.Value
                : propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value
                : propName == "Phone" ? false
                : propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value
                : propName == "AppointmentTypeUid" ? Row["AppointmentTypeUid"] == DBNull.Value
                : propName == "WaitingListPriorityUid" ? Row["WaitingListPriorityUid"] == DBNull.Value
                : propName == "ServiceSiteUid" ? Row["ServiceSiteUid"] == DBNull.Value
                : propName == "ExpiredOn" ? Row["ExpiredOn"] == DBNull.Value
                : propName == "CreatedDateTime" ? Row["CreatedDateTime"] == DBNull.Value
                : propName == "Notes" ? Row["Notes"] == DBNull.Value
                : propName == "AppointmentUid" ? Row["AppointmentUid"] == DBNull.Value
                : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value
                : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value
                : false;
        });
        }
        
        /// <summary>
        /// A row counts as complete when its key, `Inactive`, `PatientUid` and `CreatedDateTime`
        /// are all set. The constructor fills three of these for new rows, which leaves
        /// `PatientUid` for the caller to set.
        /// </summary>
        public override bool IsComplete
        {
            get { 
                return Row["WaitingListDetailUid"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["PatientUid"] != DBNull.Value
                    && Row["CreatedDateTime"] != DBNull.Value
                ; }
        }
        
        /// <summary>
        /// Looks a property up by name and returns it boxed. Guid columns always come back through
        /// the typed getter, while nullable columns yield null on DBNull. Relation names return the
        /// related object from the plain, non-Preferred getters, and any other name falls through
        /// to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // The (object) casts give the whole conditional chain the type object, so that Guid,
            // bool and DateTime branches can share it.
            return
                propName == "WaitingListDetailUid" ? WaitingListDetailUid
              : propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value ? null : ExternalID
              : propName == "Inactive" ? Row["Inactive"] == DBNull.Value ? null : (object)Inactive
              : propName == "StartDateTime" ? Row["StartDateTime"] == DBNull.Value ? null : (object)StartDateTime
              : propName == "EndDateTime" ? Row["EndDateTime"] == DBNull.Value ? null : (object)EndDateTime
              : propName == "PatientUid" ? PatientUid
              : propName == "Phone" ? (object)Phone
              : propName == "ProviderUid" ? ProviderUid
              : propName == "AppointmentTypeUid" ? AppointmentTypeUid
              : propName == "WaitingListPriorityUid" ? WaitingListPriorityUid
              : propName == "ServiceSiteUid" ? ServiceSiteUid
              : propName == "ExpiredOn" ? Row["ExpiredOn"] == DBNull.Value ? null : (object)ExpiredOn
              : propName == "CreatedDateTime" ? Row["CreatedDateTime"] == DBNull.Value ? null : (object)CreatedDateTime
              : propName == "Notes" ? Row["Notes"] == DBNull.Value ? null : (object)Notes
              : propName == "AppointmentUid" ? AppointmentUid
              : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate
              : propName == "LastModifiedByUid" ? LastModifiedByUid
              : propName == "Appointment" ? Appointment
              : propName == "AppointmentType" ? AppointmentType
              : propName == "ServiceSite" ? ServiceSite
              : propName == "WaitingListPriority" ? WaitingListPriority
              : propName == "Patient" ? Patient
              : propName == "Provider" ? (object)Provider
              : base.GetProperty(propName);
        }
        
        /// <summary>
        /// Assigns by name. Guid columns turn null into Guid.Empty, and nullable columns write
        /// DBNull for null under the write lock. Any other value goes through the typed setter, so
        /// dates still get converted to UTC.
        /// </summary>
        public override void SetProperty(string propName, object value) 
        {
            switch (propName)
            {
                case "WaitingListDetailUid":
                    // Convert.ChangeType returns a Guid unchanged but throws InvalidCastException
                    // for other inputs, including a Guid's text form, because Guid is not
                    // IConvertible.
                    WaitingListDetailUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "ExternalID":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    else ExternalID = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "Inactive":
                    // Non-null input is converted first, so a string such as "true" becomes true
                    // before it is stored.
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    else Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "StartDateTime":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["StartDateTime"] = DBNull.Value);
                    else StartDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "EndDateTime":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["EndDateTime"] = DBNull.Value);
                    else EndDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "PatientUid":
                    PatientUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                // A plain cast: null clears the object, and a value of any other type throws
                // InvalidCastException.
                case "Phone":
                    Phone = (Phone) value;
                    break;
                case "ProviderUid":
                    ProviderUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "AppointmentTypeUid":
                    AppointmentTypeUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "WaitingListPriorityUid":
                    WaitingListPriorityUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "ServiceSiteUid":
                    ServiceSiteUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                // Any non-null input is wrapped in a new `NeoDate` before it goes through the
                // `ExpiredOn` setter.
                case "ExpiredOn":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ExpiredOn"] = DBNull.Value);
                    else ExpiredOn = new NeoDate(value);
                    break;
                case "CreatedDateTime":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["CreatedDateTime"] = DBNull.Value);
                    else CreatedDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "Notes":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = DBNull.Value);
                    else Notes = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "AppointmentUid":
                    AppointmentUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                // Names not handled here, the relation names among them, are passed to the base
                // class.
                default:
                    base.SetProperty(propName, value);
                    break;            }
        }
        
        /// <summary>
        /// Throws away the cached phone and unhooks its handler, so the next `Phone` get rebuilds
        /// it from whatever the row now holds.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if(phone != null)
            {
                phone.PropertyChanged -= CustomTypePropertyChanged;
                phone = null;
            }
                
        }
        
        public override void Validate()
        {
            // The cached phone is the only copy of edits made through it, so it is serialized into
            // the row first; when nothing was cached the column keeps its existing text.
            if(phone != null)
            {
                row["Phone"] = phone.Serialize();
            }
            // The base checks run only after the row is up to date.
            base.Validate();
        }
    }
    
    // Implement Relation and RelationList class to assist in getting related objects
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class WaitingListDetailRelation : ObjectRelationBase<WaitingListDetail>
    {
        /// <summary>
        /// Both constructors pass straight to the base; the second adds the update and delete
        /// rules, which `WaitingListDetailBase` sets to Rule.None.
        /// </summary>
        public WaitingListDetailRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public WaitingListDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// Each call builds a new list from the entity map factory and copies the relation's
        /// objects into it, so callers get their own list each time.
        /// </summary>
        public IEntityObjectList<WaitingListDetail> GetReadOnlyList()
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<WaitingListDetail>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Sorts the copy by one property name in the given direction; the overloads below take
        /// several names or a custom comparer.
        /// </summary>
        public IEntityObjectList<WaitingListDetail> GetSortedList(string propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<WaitingListDetail>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<WaitingListDetail> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<WaitingListDetail>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<WaitingListDetail> GetSortedList(IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<WaitingListDetail>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Passes the qualifier and parameters to the base search and casts the result back to the
        /// typed list interface.
        /// </summary>
        public IEntityObjectList<WaitingListDetail> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<WaitingListDetail>)base.Find(qualifierFormat, parameters); }
    }
}
