/*
 * Exposes one charge capture row as a typed entity: each property reads or writes a named column
 * of the underlying DataRow, and the lookup properties turn its key columns into related
 * Appointment, ListServiceSite, Patient and Provider objects. The constructor runs first; it fills
 * a key and a timestamp for new rows and registers the relations by name, including the two child
 * collections of diagnoses and procedures. Direct row access is wrapped in the context's read or
 * write lock for this table, found through emap.TableName. Date columns are stored in UTC and read
 * back in local time, and nullable columns get a paired ...Null property that turns DBNull into
 * null. GetProperty, SetProperty and IsDBNullValue reach the same columns by string name for
 * callers that do not know the concrete type.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity for ChargeCapture; every column and relation accessor is virtual, so the derived
    /// ChargeCapture class can override any of them.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ChargeCaptureBase : EntityObject<ChargeCapture>
    {
        /// <summary>
        /// Child collection of ChargeCaptureDiagnosis objects linked to this capture; it is created
        /// once in the constructor and handed out unchanged by the
        /// ChargeCaptureDiagnosisChargeCapture property.
        /// </summary>
        private readonly ChargeCaptureDiagnosisRelation _ChargeCaptureDiagnosisChargeCapture;
        /// <summary>
        /// Child collection of ChargeCaptureProcedure objects, created once in the constructor and
        /// returned by the ChargeCaptureProcedureChargeCapture property.
        /// </summary>
        private readonly ChargeCaptureProcedureRelation _ChargeCaptureProcedureChargeCapture;
        /// <summary>
        /// Runs after the base constructor has taken the row and context, then applies defaults for
        /// new rows and registers this entity's six relations.
        /// </summary>
        public ChargeCaptureBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true; otherwise the row keeps the values
            // it already has, including any DBNull cells.
            if(IsCreated)
            {
                // Holding the table's write lock keeps the check of each cell and the write that
                // follows from interleaving with other writers that use the same lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // A key that is already in the row is kept, for example one supplied when the
                    // object was created; only a DBNull key gets a fresh Guid.
                    if(Row["ChargeCaptureUid"] == System.DBNull.Value)
                        Row["ChargeCaptureUid"] = System.Guid.NewGuid();
                    // UtcNow matches the form the LastModifiedDate setter stores, so the getter
                    // will convert this value to local time like any other.
                    if(Row["LastModifiedDate"] == System.DBNull.Value)
                        Row["LastModifiedDate"] = System.DateTime.UtcNow; 
                 }
                );
            }
            // Update rule None and delete rule Cascade are passed; in System.Data.Rule terms,
            // deleting this capture cascades to its diagnosis rows, while key changes are not
            // passed on to them.
            _ChargeCaptureDiagnosisChargeCapture = new ChargeCaptureDiagnosisRelation(this, "ChargeCaptureDiagnosisChargeCapture", System.Data.Rule.None, System.Data.Rule.Cascade);
            // The same name string is used for the relation object, the entity map lookup and the
            // registration, so all three refer to one relation.
            AddRelation<ChargeCaptureDiagnosis>("ChargeCaptureDiagnosisChargeCapture", EntityMap.GetRelationInfo("ChargeCaptureDiagnosisChargeCapture"), _ChargeCaptureDiagnosisChargeCapture);
            // Procedure rows get the same rules as diagnosis rows: deletion cascades and updates
            // do not.
            _ChargeCaptureProcedureChargeCapture = new ChargeCaptureProcedureRelation(this, "ChargeCaptureProcedureChargeCapture", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation<ChargeCaptureProcedure>("ChargeCaptureProcedureChargeCapture", EntityMap.GetRelationInfo("ChargeCaptureProcedureChargeCapture"), _ChargeCaptureProcedureChargeCapture);
            // The four many-to-one links are registered with their map info only; the related
            // objects are fetched on demand by the Appointment, ServiceSite, Patient and Provider
            // properties from the matching key columns.
            AddRelation("Appointment", EntityMap.GetRelationInfo("Appointment"));
            AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
            AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
            AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
         }
        
        /// <summary>
        /// Primary key column; the constructor fills it with a new Guid for a created row whose
        /// cell is still DBNull.
        /// </summary>
        public virtual System.Guid ChargeCaptureUid
        {
            get
            {
                return GetRowValue<System.Guid>("ChargeCaptureUid", false);
            }	
            set
            {
                SetRowValue<System.Guid>("ChargeCaptureUid", value, true);
            }
        }
        
        /// <summary>
        /// Key column read by the Patient and PatientPreferred properties; IsComplete requires it
        /// to be set.
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientUid", false);
            }	
            set
            {
                SetRowValue<System.Guid>("PatientUid", value, true);
            }
        }
        
        /// <summary>
        /// Plain string column; SetProperty with a null value writes DBNull to the cell instead of
        /// calling this setter.
        /// </summary>
        public virtual string ExternalId
        {
            get
            {
                return GetRowValue<string>("ExternalId", false);
            }	
            set
            {
                SetRowValue<string>("ExternalId", value, false);
            }
        }
        
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }	
            set
            {
                SetRowValue<string>("Notes", value, false);
            }
        }
        
        /// <summary>
        /// Key column read by ServiceSite and ServiceSitePreferred, and one of the four columns
        /// IsComplete requires.
        /// </summary>
        public virtual System.Guid ServiceSiteUid
        {
            get
            {
                return GetRowValue<System.Guid>("ServiceSiteUid", false);
            }	
            set
            {
                SetRowValue<System.Guid>("ServiceSiteUid", value, true);
            }
        }
        
        /// <summary>
        /// Non-nullable view of a column that may hold DBNull; use IsInvalidNull to tell DBNull
        /// apart from a stored false.
        /// </summary>
        public virtual bool IsInvalid
        {
            get
            {
                return GetRowValue<bool>("IsInvalid", false);
            }	
            set
            {
                SetRowValue<bool>("IsInvalid", value, false);
            }
        }
        
        /// <summary>
        /// Exposes DBNull as null: the getter checks the raw cell under the read lock and only
        /// delegates to IsInvalid when a value is present.
        /// </summary>
        public virtual System.Nullable<bool> IsInvalidNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<bool>>(emap.TableName, delegate()
                {
                    object v = Row["IsInvalid"];
                    if(v == System.DBNull.Value)
                        return null;
                    else
                        return IsInvalid;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // Null writes DBNull straight into the row; a real value goes through the
                    // IsInvalid setter so it takes the usual SetRowValue path.
                    if(!value.HasValue)
                        Row["IsInvalid"] = System.DBNull.Value;
                    else
                    	IsInvalid = value.Value;
                });
            }
        }
        
        public virtual bool IsOpen
        {
            get
            {
                return GetRowValue<bool>("IsOpen", false);
            }	
            set
            {
                SetRowValue<bool>("IsOpen", value, false);
            }
        }
        
        /// <summary>
        /// Same pattern as IsInvalidNull, applied to the IsOpen column.
        /// </summary>
        public virtual System.Nullable<bool> IsOpenNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<bool>>(emap.TableName, delegate()
                {
                    object v = Row["IsOpen"];
                    if(v == System.DBNull.Value)
                        return null;
                    else
                        return IsOpen;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if(!value.HasValue)
                        Row["IsOpen"] = System.DBNull.Value;
                    else
                    	IsOpen = value.Value;
                });
            }
        }
        
        /// <summary>
        /// Key column read by Provider and ProviderPreferred, and required by IsComplete.
        /// </summary>
        public virtual System.Guid ProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("ProviderUid", false);
            }	
            set
            {
                SetRowValue<System.Guid>("ProviderUid", value, true);
            }
        }
        
        /// <summary>
        /// Stored in UTC and returned in local time; a created row gets DateTime.UtcNow here from
        /// the constructor when the cell is DBNull.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned unchanged rather than shifted by the local offset,
                // so an unset minimum stays recognizable; any other value is converted from stored
                // UTC to local time.
                return dt != System.DateTime.MinValue ? dt.ToLocalTime() : dt;
            }	
            set 
            {
                // Convert.ChangeType with a DateTime input and DateTime target returns the same
                // value, so this step does not alter it.
                System.DateTime dt = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); 
                // Example: with a local offset of +02:00, a local-kind 10:00 is stored as 08:00
                // UTC and read back through the getter as 10:00; a Utc-kind value and MinValue are
                // stored as they are.
                SetRowValue<System.DateTime>("LastModifiedDate", dt != System.DateTime.MinValue ? dt.ToUniversalTime() : dt, true);
            }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }	
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// Uses the same UTC storage and MinValue rule as LastModifiedDate; check
        /// HospitalizationStartDateNull to see whether the column is DBNull.
        /// </summary>
        public virtual System.DateTime HospitalizationStartDate
        {
            get
            {
                System.DateTime dt = GetRowValue<System.DateTime>("HospitalizationStartDate", false);
                return dt != System.DateTime.MinValue ? dt.ToLocalTime() : dt;
            }	
            set 
            {
                System.DateTime dt = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); 
                SetRowValue<System.DateTime>("HospitalizationStartDate", dt != System.DateTime.MinValue ? dt.ToUniversalTime() : dt, false);
            }
        }
        
        /// <summary>
        /// Returns null for DBNull, otherwise the local-time value from HospitalizationStartDate;
        /// setting null writes DBNull, while setting a value goes through the UTC-converting
        /// setter.
        /// </summary>
        public virtual System.Nullable<System.DateTime> HospitalizationStartDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, delegate()
                {
                    object v = Row["HospitalizationStartDate"];
                    if(v == System.DBNull.Value)
                        return null;
                    else
                        return HospitalizationStartDate;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if(!value.HasValue)
                        Row["HospitalizationStartDate"] = System.DBNull.Value;
                    else
                    	HospitalizationStartDate = value.Value;
                });
            }
        }
        
        /// <summary>
        /// End counterpart of HospitalizationStartDate with the same conversions; no ordering
        /// between start and end is checked here.
        /// </summary>
        public virtual System.DateTime HospitalizationEndDate
        {
            get
            {
                System.DateTime dt = GetRowValue<System.DateTime>("HospitalizationEndDate", false);
                return dt != System.DateTime.MinValue ? dt.ToLocalTime() : dt;
            }	
            set 
            {
                System.DateTime dt = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); 
                SetRowValue<System.DateTime>("HospitalizationEndDate", dt != System.DateTime.MinValue ? dt.ToUniversalTime() : dt, false);
            }
        }
        
        /// <summary>
        /// Nullable wrapper for HospitalizationEndDate, mirroring HospitalizationStartDateNull in
        /// both directions.
        /// </summary>
        public virtual System.Nullable<System.DateTime> HospitalizationEndDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, delegate()
                {
                    object v = Row["HospitalizationEndDate"];
                    if(v == System.DBNull.Value)
                        return null;
                    else
                        return HospitalizationEndDate;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if(!value.HasValue)
                        Row["HospitalizationEndDate"] = System.DBNull.Value;
                    else
                    	HospitalizationEndDate = value.Value;
                });
            }
        }
        
        /// <summary>
        /// Key column read by Appointment and AppointmentPreferred; DBNull in this cell makes both
        /// of them return null.
        /// </summary>
        public virtual System.Guid AppointmentUid
        {
            get
            {
                return GetRowValue<System.Guid>("AppointmentUid", false);
            }	
            set
            {
                SetRowValue<System.Guid>("AppointmentUid", value, false);
            }
        }
        
        /// <summary>
        /// N - 1 Relation.
        /// Get From Key
        /// May not always return the preferred row.
        /// AppointmentUid
        /// </summary>
        public virtual Appointment Appointment
        { 
            // Reads the key under the read lock, then resolves it outside the lock with
            // GetRelatedObject and the relation name; a DBNull key returns null without any
            // lookup.
            get
            {
               object key = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
               {
                    return Row["AppointmentUid"];
               });        
               return key == System.DBNull.Value ? null : (Appointment) GetRelatedObject("Appointment", key);
            }
            set
            {
                // The plain and Preferred properties make the same SetRelatedObject call, so
                // assigning through either one has the same effect.
                SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
            }
            
        }
        
        /// <summary>
        /// N - 1 Relation.
        /// Get From Key
        /// Will always return the preferred row.
        /// AppointmentUid
        /// </summary>
        public virtual Appointment AppointmentPreferred
        { 
            get
            {
                // Unlike Appointment, the whole lookup runs inside the read lock and asks the
                // context directly for the Appointment with LoadRules.Preferred instead of going
                // through GetRelatedObject.
                return Context.EntityObjectLock.PerformUsingReadLock<Appointment>(emap.TableName, delegate()
                {
                    object key = Row["AppointmentUid"];
                    return key == System.DBNull.Value ? null : Context.GetObjectFromTable<Appointment>(key, ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
            }
            
        }
        
        /// <summary>
        /// N - 1 Relation.
        /// Get From Key
        /// May not always return the preferred row.
        /// ServiceSiteUid
        /// </summary>
        public virtual ListServiceSite ServiceSite
        { 
            // Same key-then-lookup pattern as Appointment, reading ServiceSiteUid and casting the
            // result to ListServiceSite.
            get
            {
               object key = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
               {
                    return Row["ServiceSiteUid"];
               });        
               return key == System.DBNull.Value ? null : (ListServiceSite) GetRelatedObject("ListServiceSite", key);
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
            
        }
        
        /// <summary>
        /// N - 1 Relation.
        /// Get From Key
        /// Will always return the preferred row.
        /// ServiceSiteUid
        /// </summary>
        public virtual ListServiceSite ServiceSitePreferred
        { 
            // Preferred lookup of the service site, done entirely inside the read lock as in
            // AppointmentPreferred.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListServiceSite>(emap.TableName, delegate()
                {
                    object key = Row["ServiceSiteUid"];
                    return key == System.DBNull.Value ? null : Context.GetObjectFromTable<ListServiceSite>(key, ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
            
        }
        
        /// <summary>
        /// N - 1 Relation.
        /// Get From Key
        /// May not always return the preferred row.
        /// PatientUid
        /// </summary>
        public virtual Patient Patient
        { 
            // Resolved from PatientUid; a DBNull key gives null.
            get
            {
               object key = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
               {
                    return Row["PatientUid"];
               });        
               return key == System.DBNull.Value ? null : (Patient) GetRelatedObject("Patient", key);
            }
            set
            {
                // The second column name passed is PersonUid rather than PatientUid; the Provider
                // setters pass PersonUid in the same position.
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
            
        }
        
        /// <summary>
        /// N - 1 Relation.
        /// Get From Key
        /// Will always return the preferred row.
        /// PatientUid
        /// </summary>
        public virtual Patient PatientPreferred
        { 
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<Patient>(emap.TableName, delegate()
                {
                    object key = Row["PatientUid"];
                    return key == System.DBNull.Value ? null : Context.GetObjectFromTable<Patient>(key, ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
            
        }
        
        /// <summary>
        /// N - 1 Relation.
        /// Get From Key
        /// May not always return the preferred row.
        /// ProviderUid
        /// </summary>
        public virtual Provider Provider
        { 
            // Resolved from ProviderUid in the same way as Patient.
            get
            {
               object key = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
               {
                    return Row["ProviderUid"];
               });        
               return key == System.DBNull.Value ? null : (Provider) GetRelatedObject("Provider", key);
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
            
        }
        
        /// <summary>
        /// N - 1 Relation.
        /// Get From Key
        /// Will always return the preferred row.
        /// ProviderUid
        /// </summary>
        public virtual Provider ProviderPreferred
        { 
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<Provider>(emap.TableName, delegate()
                {
                    object key = Row["ProviderUid"];
                    return key == System.DBNull.Value ? null : Context.GetObjectFromTable<Provider>(key, ObjectContext.LoadRules.Preferred);
                });
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
            
        }
        
        
        /// <summary>
        /// Child collections are created once in the constructor; each call returns that same
        /// instance and never null.
        /// </summary>
        public ChargeCaptureDiagnosisRelation ChargeCaptureDiagnosisChargeCapture
        {
            get { return _ChargeCaptureDiagnosisChargeCapture; }
        }
        public ChargeCaptureProcedureRelation ChargeCaptureProcedureChargeCapture
        {
            get { return _ChargeCaptureProcedureChargeCapture; }
        }

        /// <summary>
        /// Tests the raw cell for DBNull by property name under the read lock; relation names and
        /// any unlisted name return false, and the base implementation is not called.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
                switch (propName)
                {
                    case "ChargeCaptureUid":
                        return Row["ChargeCaptureUid"] == System.DBNull.Value;
                    case "PatientUid":
                        return Row["PatientUid"] == System.DBNull.Value;
                    case "ExternalId":
                        return Row["ExternalId"] == System.DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == System.DBNull.Value;
                    case "ServiceSiteUid":
                        return Row["ServiceSiteUid"] == System.DBNull.Value;
                    case "IsInvalid":
                        return Row["IsInvalid"] == System.DBNull.Value;
                    case "IsOpen":
                        return Row["IsOpen"] == System.DBNull.Value;
                    case "ProviderUid":
                        return Row["ProviderUid"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "HospitalizationStartDate":
                        return Row["HospitalizationStartDate"] == System.DBNull.Value;
                    case "HospitalizationEndDate":
                        return Row["HospitalizationEndDate"] == System.DBNull.Value;
                    case "AppointmentUid":
                        return Row["AppointmentUid"] == System.DBNull.Value;
                }
                return false;
            });
        }
        
         /// <summary>
         /// A row is complete only when ChargeCaptureUid, PatientUid, ServiceSiteUid and
         /// ProviderUid all hold values. Example: a created row has ChargeCaptureUid from the
         /// constructor but stays incomplete until the patient, site and provider keys are set,
         /// while notes, flags, dates and AppointmentUid may remain DBNull.
         /// </summary>
         public override bool IsComplete
        {
            get
            {
                if(Row["ChargeCaptureUid"] == System.DBNull.Value)
                   return false;
                if(Row["PatientUid"] == System.DBNull.Value)
                   return false;
                if(Row["ServiceSiteUid"] == System.DBNull.Value)
                   return false;
                if(Row["ProviderUid"] == System.DBNull.Value)
                   return false;
                return true;
            }
        }
        
        /// <summary>
        /// Get a single property of the underlying entity object i.e. property that
        /// is NOT a Relation property.
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <returns>Value of a property.</returns>
        public override object GetProperty(string propName)
        {
            // Maps a name to its value: key columns return the typed getter, nullable columns
            // return null for DBNull, relation names return the related object, and anything else
            // goes to the base class.
            switch (propName)
            {
                case "ChargeCaptureUid":
                    return ChargeCaptureUid;
                case "PatientUid":
                    return PatientUid;
                case "ExternalId":
                    // The raw cell is checked first, so DBNull comes back as null instead of
                    // passing through the typed getter.
                    return (Row["ExternalId"]) == System.DBNull.Value ? null : (object)ExternalId;                
                case "Notes":
                    return (Row["Notes"]) == System.DBNull.Value ? null : (object)Notes;                
                case "ServiceSiteUid":
                    return ServiceSiteUid;
                case "IsInvalid":
                    return (Row["IsInvalid"]) == System.DBNull.Value ? null : (object)IsInvalid;                
                case "IsOpen":
                    return (Row["IsOpen"]) == System.DBNull.Value ? null : (object)IsOpen;                
                case "ProviderUid":
                    return ProviderUid;
                case "LastModifiedDate":
                    // Non-null timestamps come back in local time through the LastModifiedDate
                    // getter, not as the stored UTC value.
                    return (Row["LastModifiedDate"]) == System.DBNull.Value ? null : (object)LastModifiedDate;                
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "HospitalizationStartDate":
                    return (Row["HospitalizationStartDate"]) == System.DBNull.Value ? null : (object)HospitalizationStartDate;                
                case "HospitalizationEndDate":
                    return (Row["HospitalizationEndDate"]) == System.DBNull.Value ? null : (object)HospitalizationEndDate;                
                case "AppointmentUid":
                    return AppointmentUid;
                // Relation names use the non-preferred getters, with the behaviour their own
                // summaries describe.
                case "Appointment":
                    return Appointment;
                case "ServiceSite":
                    return ServiceSite;
                case "Patient":
                    return Patient;
                case "Provider":
                    return Provider;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Set a single property of the underlying entity object i.e. property that
        /// is NOT a Relation property.
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <param name="value">Value of a property.</param>
        public override void SetProperty(string propName, object value)
        {
            // Reverse of GetProperty: each value is converted with Convert.ChangeType and assigned
            // through the typed setter, so dates pass through the UTC conversion; relation names
            // and other unlisted names go to the base class.
            switch (propName)
            {
                case "ChargeCaptureUid":
                    // Null for a Guid column becomes Guid.Empty and is stored as that value rather
                    // than DBNull; a Guid value passes through ChangeType unchanged.
                    ChargeCaptureUid = (System.Guid)System.Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "PatientUid":
                    PatientUid = (System.Guid)System.Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ExternalId":
                    // Null writes DBNull under the write lock; any other value is turned into its
                    // string form by ChangeType, so 42 is stored as "42".
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["ExternalId"] = System.DBNull.Value; });    
                    else
                        ExternalId = (string)System.Convert.ChangeType(value, typeof(string));
                    break;
                case "Notes":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Notes"] = System.DBNull.Value; });    
                    else
                        Notes = (string)System.Convert.ChangeType(value, typeof(string));
                    break;
                case "ServiceSiteUid":
                    ServiceSiteUid = (System.Guid)System.Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                // Non-null values go through ChangeType to bool, so the string "true" becomes
                // true, and a value that cannot be converted makes ChangeType throw.
                case "IsInvalid":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["IsInvalid"] = System.DBNull.Value; });    
                    else
                        IsInvalid = (bool)System.Convert.ChangeType(value, typeof(bool));
                    break;
                case "IsOpen":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["IsOpen"] = System.DBNull.Value; });    
                    else
                        IsOpen = (bool)System.Convert.ChangeType(value, typeof(bool));
                    break;
                case "ProviderUid":
                    ProviderUid = (System.Guid)System.Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                // A non-null value is converted to DateTime and then stored in UTC by the
                // LastModifiedDate setter.
                case "LastModifiedDate":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LastModifiedDate"] = System.DBNull.Value; });    
                    else
                        LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                // Unlike the nullable columns, null here stores Guid.Empty rather than DBNull.
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)System.Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "HospitalizationStartDate":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["HospitalizationStartDate"] = System.DBNull.Value; });    
                    else
                        HospitalizationStartDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "HospitalizationEndDate":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["HospitalizationEndDate"] = System.DBNull.Value; });    
                    else
                        HospitalizationEndDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "AppointmentUid":
                    AppointmentUid = (System.Guid)System.Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                // Names not handled above are passed to the base class unchanged.
                default:
                    base.SetProperty(propName, value);
                    break;        
            }    
        }
    }
}
