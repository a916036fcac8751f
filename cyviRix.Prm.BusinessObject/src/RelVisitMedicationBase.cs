/*
 * Wraps one ADO.NET DataRow as a typed entity for the Neo framework: scalar properties read and
 * write columns through GetRowValue and SetRowValue, date columns are stored in UTC and shown in
 * local time, and four text columns are turned lazily into cached objects that Validate writes
 * back before saving. The constructor fills defaults into a newly created row, then registers five
 * child relation collections and five to-one relations that resolve foreign-key columns through
 * the ObjectContext. GetProperty and SetProperty give access by name and route through the typed
 * properties. For a null value they write DBNull to most columns and Guid.Empty to GUID columns.
 * Row access is guarded by read or write locks keyed by the entity map's table name.
 */
using System;
using System.ComponentModel;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Entity base class whose state lives in the wrapped DataRow, except for four lazily built
    /// objects held in fields. Validate must flush those caches, or ReloadProperties drop them, to
    /// keep them in step with the row. Most members are virtual, so a derived class can override
    /// how single columns are read or written.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    ///<summary>
    /// There are no comments for Neo.cyviRix.RelVisitMedication in the schema.
    ///</summary>
    public class RelVisitMedicationBase : Neo.Framework.EntityObject<RelVisitMedication>, Neo.Core.IHasCustomType {
        /// <summary>
        /// Child relation collections, created once in the constructor and exposed through the
        /// matching read-only properties near the end. Because the fields are readonly, an entity
        /// keeps the same collection instance for its whole lifetime.
        /// </summary>
        private readonly eRxOutboundRelation _eRxOutboundRelVisitMedication;
        private readonly MessageERxRefillRequestRelation _MessageERxRefillRequestRelVisitMedication;
        private readonly MessageRxRefillRelation _MessageRxRefillRelVisitMedication;
        private readonly MessageRxRefillMedicationRelation _MessageRxRefillMedicationRelVisitMedication;
        private readonly RelPatientMedicationRelation _RelPatientMedicationRelVisitMedication;
        /// <summary>
        /// Cache for the parsed eRxRequest column. Null means the column has not been read yet, or
        /// the cache was dropped, and the getter rebuilds it from the row on the next access. While
        /// the cache is set, it is subscribed to CustomTypePropertyChanged, and Validate writes it
        /// back into the row.
        /// </summary>
        protected RelVisitMedicationeRxRequestData _eRxRequest;
        /// <summary>
        /// Caches for PreviousData and FormularyXML. Unlike the eRxRequest and RxWorkflowXML
        /// caches, these are built by passing the entity and the column name to the type's
        /// constructor instead of by parsing the column. Validate writes them back with their own
        /// Serialize method.
        /// </summary>
        protected PreviousData previousData;
        protected FormularyData formularyXML;
        /// <summary>
        /// Cache for the RxWorkflowXML column, handled like the eRxRequest cache: parsed lazily,
        /// subscribed for change notification, and cleared on assignment and by ReloadProperties.
        /// </summary>
        protected RelVisitMedicationRxWorkflowData rxWorkflowXML;
        ///<summary>
        /// Creates an instance of the Prm.RelVisitMedicationBase class with a given
        /// DataRow and ObjectContext.
        ///</summary>
        ///<param name="aRow">The DataRow.</param>
        ///<param name="aContext">The ObjectContext.</param>
        public RelVisitMedicationBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
            // Defaults are applied only when the object is being created, not loaded, and only to
            // columns that still hold DBNull. Values a caller placed on the row before
            // construction therefore survive. All the assignments run inside one write lock, so
            // accessors that take the read lock do not observe a partly defaulted row.
            if (this.IsCreated) {
                // Lock the EntityMap to ensure thread safety
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    // A new row gets a fresh random GUID as its key. This is why a newly created
                    // entity passes the RelVisitMedicationUid check in IsComplete without the
                    // caller assigning a key.
                    if ((this.Row["RelVisitMedicationUid"] == System.DBNull.Value)) {
                        this.Row["RelVisitMedicationUid"] = System.Guid.NewGuid();
                    }
                    ; 
                    // The boolean flags start as false. All of them except ScriptSave are among
                    // the columns that IsComplete requires to be non-null.
                    if ((this.Row["ReadyToPrescribe"] == System.DBNull.Value)) {
                        this.Row["ReadyToPrescribe"] = false;
                    }
                    ; 
                    if ((this.Row["Prescribed"] == System.DBNull.Value)) {
                        this.Row["Prescribed"] = false;
                    }
                    ; 
                    if ((this.Row["ConsentCreated"] == System.DBNull.Value)) {
                        this.Row["ConsentCreated"] = false;
                    }
                    ; 
                    // Enum columns start at 0. That number is None in FulfillmentMethods,
                    // ePAStatuss, SpoStatuss and Statuss alike, so on a fresh row each of the four
                    // enum properties reads back as None.
                    if ((this.Row["FulfillmentMethod"] == System.DBNull.Value)) {
                        this.Row["FulfillmentMethod"] = 0;
                    }
                    ; 
                    if ((this.Row["ScriptSave"] == System.DBNull.Value)) {
                        this.Row["ScriptSave"] = false;
                    }
                    ; 
                    if ((this.Row["ePAStatus"] == System.DBNull.Value)) {
                        this.Row["ePAStatus"] = 0;
                    }
                    ; 
                    if ((this.Row["SpoStatus"] == System.DBNull.Value)) {
                        this.Row["SpoStatus"] = 0;
                    }
                    ; 
                    if ((this.Row["Status"] == System.DBNull.Value)) {
                        this.Row["Status"] = 0;
                    }
                    ; 
                    // The default is stored as UtcNow, which matches the LastModifiedDate setter's
                    // conversion to UTC. Reading it through the property shifts it to local time.
                    if ((this.Row["LastModifiedDate"] == System.DBNull.Value)) {
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    ; 
                    if ((this.Row["IsDelete"] == System.DBNull.Value)) {
                        this.Row["IsDelete"] = false;
                    }
                    ; 
                    if ((this.Row["IsAddendum"] == System.DBNull.Value)) {
                        this.Row["IsAddendum"] = false;
                    }
                    ; 
                });
            }
            // Each relation collection is built from this entity, its relation name and two Rule
            // values. It is then registered with AddRelation under the same name, using the entity
            // map's relation info. The second Rule is Cascade for eRxOutbound and
            // RelPatientMedication and None for the three message relations. What each Rule
            // governs is decided inside the relation classes.
            this._eRxOutboundRelVisitMedication = new eRxOutboundRelation(this, "eRxOutboundRelVisitMedication", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<eRxOutbound>("eRxOutboundRelVisitMedication", emap.GetRelationInfo("eRxOutboundRelVisitMedication"), this._eRxOutboundRelVisitMedication);
            this._MessageERxRefillRequestRelVisitMedication = new MessageERxRefillRequestRelation(this, "MessageERxRefillRequestRelVisitMedication", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<MessageERxRefillRequest>("MessageERxRefillRequestRelVisitMedication", emap.GetRelationInfo("MessageERxRefillRequestRelVisitMedication"), this._MessageERxRefillRequestRelVisitMedication);
            this._MessageRxRefillRelVisitMedication = new MessageRxRefillRelation(this, "MessageRxRefillRelVisitMedication", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<MessageRxRefill>("MessageRxRefillRelVisitMedication", emap.GetRelationInfo("MessageRxRefillRelVisitMedication"), this._MessageRxRefillRelVisitMedication);
            this._MessageRxRefillMedicationRelVisitMedication = new MessageRxRefillMedicationRelation(this, "MessageRxRefillMedicationRelVisitMedication", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<MessageRxRefillMedication>("MessageRxRefillMedicationRelVisitMedication", emap.GetRelationInfo("MessageRxRefillMedicationRelVisitMedication"), this._MessageRxRefillMedicationRelVisitMedication);
            this._RelPatientMedicationRelVisitMedication = new RelPatientMedicationRelation(this, "RelPatientMedicationRelVisitMedication", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<RelPatientMedication>("RelPatientMedicationRelVisitMedication", emap.GetRelationInfo("RelPatientMedicationRelVisitMedication"), this._RelPatientMedicationRelVisitMedication);
            // The to-one relations are registered by name only, with no collection object behind
            // them. The eRxStatus, MedicationSIG, RxWorkflowStatus, Visit and VisitProcedure
            // properties fetch their objects on demand from the matching foreign-key columns.
            this.AddRelation("eRxStatus", emap.GetRelationInfo("eRxStatus"));
            this.AddRelation("MedicationSIG", emap.GetRelationInfo("MedicationSIG"));
            this.AddRelation("RxWorkflowStatus", emap.GetRelationInfo("RxWorkflowStatus"));
            this.AddRelation("Visit", emap.GetRelationInfo("Visit"));
            this.AddRelation("VisitProcedure", emap.GetRelationInfo("VisitProcedure"));
        }
        ///<summary>
        /// There are no comments for Property RelVisitMedicationUid in the schema.
        ///</summary>
        public virtual System.Guid RelVisitMedicationUid {
            get {
                // GUID getters do no DBNull check of their own, so GetRowValue decides what an
                // empty column yields. To tell an unset key from a stored one, use IsDBNullValue.
                return this.GetRowValue<System.Guid>("RelVisitMedicationUid", false);
            }
            set {
                // This setter passes true as its last argument, as do the MedicationSIGUid and
                // VisitUid setters. Those three are also the GUID columns that IsComplete
                // requires.
                this.SetRowValue<System.Guid>("RelVisitMedicationUid", ((System.Guid)(value)), true);
            }
        }
        ///<summary>
        /// There are no comments for Property MedicationSIGUid in the schema.
        ///</summary>
        public virtual System.Guid MedicationSIGUid {
            get {
                // Foreign key behind the MedicationSIG relation. The constructor does not default
                // it, so a new entity stays incomplete until it is assigned.
                return this.GetRowValue<System.Guid>("MedicationSIGUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("MedicationSIGUid", ((System.Guid)(value)), true);
            }
        }
        ///<summary>
        /// There are no comments for Property VisitUid in the schema.
        ///</summary>
        public virtual System.Guid VisitUid {
            get {
                // Foreign key behind the Visit relation. Like MedicationSIGUid, it must be set
                // before IsComplete can return true on a new entity.
                return this.GetRowValue<System.Guid>("VisitUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("VisitUid", ((System.Guid)(value)), true);
            }
        }
        ///<summary>
        /// There are no comments for Property VisitProcedureUid in the schema.
        ///</summary>
        public virtual System.Guid VisitProcedureUid {
            get {
                return this.GetRowValue<System.Guid>("VisitProcedureUid", false);
            }
            set {
                // This setter and the eRxStatusUid setter pass false, and IsComplete requires
                // neither column. An empty VisitProcedureUid therefore does not make the entity
                // incomplete.
                this.SetRowValue<System.Guid>("VisitProcedureUid", ((System.Guid)(value)), false);
            }
        }
        ///<summary>
        /// There are no comments for Property eRxStatusUid in the schema.
        ///</summary>
        public virtual System.Guid eRxStatusUid {
            get {
                return this.GetRowValue<System.Guid>("eRxStatusUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("eRxStatusUid", ((System.Guid)(value)), false);
            }
        }
        ///<summary>
        /// There are no comments for Property eRxEligibilityDownLoadDate in the schema.
        ///</summary>
        public virtual System.DateTime eRxEligibilityDownLoadDate {
            get {
                // Date columns hold UTC. The getter converts to local time except for
                // DateTime.MinValue, which is returned unchanged so it stays recognizable as the
                // empty value. ToLocalTime treats a value of Kind Unspecified as UTC and leaves a
                // value of Kind Local unchanged.
                var time = this.GetRowValue<System.DateTime>("eRxEligibilityDownLoadDate", false);
                return time != DateTime.MinValue ? time.ToLocalTime() : time;
            }
            set {
                // Convert.ChangeType returns a DateTime unchanged, and the setter then converts to
                // UTC unless the value is MinValue. Example: in a zone at UTC+2, assigning a local
                // 14:00 stores 12:00, and the getter turns it back into 14:00. A value of Kind Utc
                // is stored as given, while Kind Unspecified is treated as local and shifted.
                var time = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                this.SetRowValue<System.DateTime>("eRxEligibilityDownLoadDate", time == DateTime.MinValue ? time : time.ToUniversalTime(), false);
            }
        }
        ///<summary>
        /// There are no comments for eRxEligibilityDownLoadDate in the schema.
        ///</summary>
        public virtual System.Nullable<System.DateTime> eRxEligibilityDownLoadDateNull {
            get {
                // Lock the EntityMap to ensure consistency
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                 {
                     // The Null variant reads the raw cell under the read lock so that it can tell
                     // DBNull, reported as null, apart from a stored value.
                     var v = this.Row["eRxEligibilityDownLoadDate"];
                     if ((v == System.DBNull.Value)) {
                         return default(System.Nullable<System.DateTime>);
                     }
                     // A stored value is returned through the typed property, so it comes back
                     // already converted to local time.
                     return eRxEligibilityDownLoadDate;
                 });
            }
            set {
                // Lock the EntityMap to ensure thread safety
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Assigning null writes DBNull directly. A real value goes through the typed
                    // setter, so it is converted to UTC exactly as a direct assignment would be.
                    if ((value.HasValue == false)) {
                        
                        this.Row["eRxEligibilityDownLoadDate"] = System.DBNull.Value;
                    }
                    else {
                        eRxEligibilityDownLoadDate = value.Value;
                    }
                    ;
                });
            }
        }
        ///<summary>
        /// There are no comments for Property ReadyToPrescribe in the schema.
        ///</summary>
        public virtual bool ReadyToPrescribe {
            get {
                // Flag columns pass true on both get and set. The constructor makes sure a new row
                // holds false here rather than DBNull.
                return this.GetRowValue<bool>("ReadyToPrescribe", true);
            }
            set {
                this.SetRowValue<bool>("ReadyToPrescribe", ((bool)(value)), true);
            }
        }
        ///<summary>
        /// There are no comments for Property Prescribed in the schema.
        ///</summary>
        public virtual bool Prescribed {
            get {
                return this.GetRowValue<bool>("Prescribed", true);
            }
            set {
                this.SetRowValue<bool>("Prescribed", ((bool)(value)), true);
            }
        }
        ///<summary>
        /// There are no comments for Property ConsentCreated in the schema.
        ///</summary>
        public virtual bool ConsentCreated {
            get {
                return this.GetRowValue<bool>("ConsentCreated", true);
            }
            set {
                this.SetRowValue<bool>("ConsentCreated", ((bool)(value)), true);
            }
        }
        ///<summary>
        /// There are no comments for Property Notes in the schema.
        ///</summary>
        public virtual string Notes {
            get {
                // Free-text columns are read and written as plain strings with no conversion.
                // Assigning null here hands null to SetRowValue, whereas SetProperty writes DBNull
                // for a null value.
                return this.GetRowValue<string>("Notes", false);
            }
            set {
                this.SetRowValue<string>("Notes", value, false);
            }
        }
        ///<summary>
        /// There are no comments for Property ReprintReason in the schema.
        ///</summary>
        public virtual string ReprintReason {
            get {
                return this.GetRowValue<string>("ReprintReason", false);
            }
            set {
                this.SetRowValue<string>("ReprintReason", value, false);
            }
        }
        ///<summary>
        /// There are no comments for Property eRxRequest in the schema.
        ///</summary>
        public virtual RelVisitMedicationeRxRequestData eRxRequest {
            get {
                // The column is parsed only on the first read after construction, after an
                // assignment, or after ReloadProperties. Later reads return the cached object, so
                // edits made to that object reach the row only when Validate writes it back.
                if ((this._eRxRequest == null)) {
                    // The branch depends only on the declared type, so the same path runs on every
                    // call. Types that implement ICustomTypeSerialization are created empty and
                    // fill themselves from the column text; all others are parsed by
                    // SerializationLib.FromXml.
                    if (typeof(Neo.Core.Util.ICustomTypeSerialization).IsAssignableFrom(typeof(RelVisitMedicationeRxRequestData))) {
                        this._eRxRequest = new RelVisitMedicationeRxRequestData();
                        Neo.Core.Util.ICustomTypeSerialization cstm = this._eRxRequest as Neo.Core.Util.ICustomTypeSerialization;
                        if (cstm != null) {
                            cstm.Deserialize(this.Row["eRxRequest"]?.ToString());
                        }
                    }
                    else {
                        this._eRxRequest = Neo.Core.Util.SerializationLib.FromXml<RelVisitMedicationeRxRequestData>(this.Row["eRxRequest"]?.ToString());
                    }
                    // The assignment to INotifyPropertyChanged compiles only because the data type
                    // implements that interface. Subscribing CustomTypePropertyChanged lets
                    // changes raised by the cached object reach the entity. If FromXml yields
                    // null, nothing is subscribed and null is returned; the cache stays null, so
                    // the next read tries to parse again.
                    INotifyPropertyChanged obj = this._eRxRequest;
                    if((obj != null)) {
                        obj.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                    }
                }
                return this._eRxRequest;
            }
            set {
                // Assignment first unhooks and drops the cached object, then writes the new value
                // into the column as text. Because the cache stays null, the next read builds a
                // new object from the stored text rather than returning the assigned instance.
                // Later edits to that instance are not tracked.
                INotifyPropertyChanged obj = this._eRxRequest;
                if((obj != null)) {
                    obj.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                this._eRxRequest = null;
                string val;
// Here the serializer is chosen from the runtime type of the value, while the getter chooses from
// the declared type.
Neo.Core.Util.ICustomTypeSerialization cstm = value as Neo.Core.Util.ICustomTypeSerialization;
if (cstm != null) {
    val = cstm.Serialize();
} else {
    val = Neo.Core.Util.SerializationLib.ToXml(value);
}
                // The column receives the serialized text, not the object.
                this.SetRowValue<RelVisitMedicationeRxRequestData>("eRxRequest", val, false);
            }
        }
        ///<summary>
        /// There are no comments for Property previousData in the schema.
        ///</summary>
        public virtual PreviousData PreviousData {
            get {
                // PreviousData is created from the entity and the column name instead of being
                // parsed here, and the getter does not subscribe to its change events. How it
                // reads the column is decided by PreviousData itself.
                if ((this.previousData == null)) {
                    this.previousData = new PreviousData(this, "PreviousData");
                }
                return this.previousData;
            }
            set {
                // Unhooking the old handler and clearing the cache mirrors the eRxRequest setter.
                // The next read creates a new PreviousData bound to the column.
                INotifyPropertyChanged obj = this.previousData;
                if((obj != null)) {
                    obj.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                this.previousData = null;
                string val;
// When PreviousData derives from XmlProperty, the assigned value serializes itself, and a null
// value produces null text for the column.
if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(PreviousData))) {
    val = value?.Serialize();
} else {
    val = Neo.Core.Util.SerializationLib.ToXml(this.PreviousData);
}
                this.SetRowValue<PreviousData>("PreviousData", val, false);
            }
        }
        ///<summary>
        /// There are no comments for Property DigitalSignatureXML in the schema.
        ///</summary>
        public virtual string DigitalSignatureXML {
            get {
                // The signature XML is kept as an opaque string. Unlike the object-backed columns,
                // it is neither parsed nor cached.
                return this.GetRowValue<string>("DigitalSignatureXML", false);
            }
            set {
                this.SetRowValue<string>("DigitalSignatureXML", value, false);
            }
        }
        ///<summary>
        /// There are no comments for Property formularyXML in the schema.
        ///</summary>
        public virtual FormularyData FormularyXML {
            get {
                // FormularyXML follows the PreviousData pattern: created from the entity and the
                // column name, cached in a field, and written back by Validate through its own
                // Serialize method.
                if ((this.formularyXML == null)) {
                    this.formularyXML = new FormularyData(this, "FormularyXML");
                }
                return this.formularyXML;
            }
            set {
                // Assignment unhooks and clears the cache before the value is serialized into the
                // column, so the next read creates a new FormularyData.
                INotifyPropertyChanged obj = this.formularyXML;
                if((obj != null)) {
                    obj.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                this.formularyXML = null;
                string val;
if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(FormularyData))) {
    val = value?.Serialize();
} else {
    val = Neo.Core.Util.SerializationLib.ToXml(this.FormularyXML);
}
                this.SetRowValue<FormularyData>("FormularyXML", val, false);
            }
        }
        ///<summary>
        /// There are no comments for Property FulfillmentMethod in the schema.
        ///</summary>
        public virtual RelVisitMedicationBase.FulfillmentMethods FulfillmentMethod {
            get {
                // The column is read as FulfillmentMethods, and the constructor's default of 0
                // maps to None. SetProperty converts incoming values through Int16 because the
                // enum's underlying type is short.
                return this.GetRowValue<FulfillmentMethods>("FulfillmentMethod", true);
            }
            set {
                this.SetRowValue<FulfillmentMethods>("FulfillmentMethod", ((RelVisitMedicationBase.FulfillmentMethods)(value)), true);
            }
        }
        ///<summary>
        /// There are no comments for Property FulfillmentDateTime in the schema.
        ///</summary>
        public virtual System.DateTime FulfillmentDateTime {
            get {
                // Same UTC storage and local display as eRxEligibilityDownLoadDate. MinValue
                // passes through unconverted in both directions.
                var time = this.GetRowValue<System.DateTime>("FulfillmentDateTime", false);
                return time != DateTime.MinValue ? time.ToLocalTime() : time;
            }
            set {
                // A local value is converted to UTC before it is stored, so a caller passing a
                // time already of Kind Utc sees it stored unchanged.
                var time = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                this.SetRowValue<System.DateTime>("FulfillmentDateTime", time == DateTime.MinValue ? time : time.ToUniversalTime(), false);
            }
        }
        ///<summary>
        /// There are no comments for FulfillmentDateTime in the schema.
        ///</summary>
        public virtual System.Nullable<System.DateTime> FulfillmentDateTimeNull {
            get {
                // Lock the EntityMap to ensure consistency
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                 {
                     // DBNull is reported as null, and a stored value is returned through
                     // FulfillmentDateTime in local time.
                     var v = this.Row["FulfillmentDateTime"];
                     if ((v == System.DBNull.Value)) {
                         return default(System.Nullable<System.DateTime>);
                     }
                     return FulfillmentDateTime;
                 });
            }
            set {
                // Lock the EntityMap to ensure thread safety
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Null clears the cell to DBNull. Any other value goes through the typed
                    // setter and is converted to UTC.
                    if ((value.HasValue == false)) {
                        
                        this.Row["FulfillmentDateTime"] = System.DBNull.Value;
                    }
                    else {
                        FulfillmentDateTime = value.Value;
                    }
                    ;
                });
            }
        }
        ///<summary>
        /// There are no comments for Property FulfillmentSequentialNumber in the schema.
        ///</summary>
        public virtual int FulfillmentSequentialNumber {
            get {
                // Integer column with no default. Only FulfillmentSequentialNumberNull,
                // GetProperty and IsDBNullValue report a missing value as null; this getter
                // returns whatever GetRowValue yields for DBNull.
                return this.GetRowValue<int>("FulfillmentSequentialNumber", false);
            }
            set {
                this.SetRowValue<int>("FulfillmentSequentialNumber", ((int)(value)), false);
            }
        }
        ///<summary>
        /// There are no comments for FulfillmentSequentialNumber in the schema.
        ///</summary>
        public virtual System.Nullable<int> FulfillmentSequentialNumberNull {
            get {
                // Lock the EntityMap to ensure consistency
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                 {
                     // Reads the raw cell under the read lock, so DBNull becomes null instead of a
                     // default number.
                     var v = this.Row["FulfillmentSequentialNumber"];
                     if ((v == System.DBNull.Value)) {
                         return default(System.Nullable<int>);
                     }
                     return FulfillmentSequentialNumber;
                 });
            }
            set {
                // Lock the EntityMap to ensure thread safety
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Null writes DBNull; a number goes through the typed setter.
                    if ((value.HasValue == false)) {
                        
                        this.Row["FulfillmentSequentialNumber"] = System.DBNull.Value;
                    }
                    else {
                        FulfillmentSequentialNumber = value.Value;
                    }
                    ;
                });
            }
        }
        ///<summary>
        /// There are no comments for Property ScriptSave in the schema.
        ///</summary>
        public virtual bool ScriptSave {
            get {
                // New rows get ScriptSave defaulted to false. Even so, it passes false on both get
                // and set, and IsComplete does not require it. ScriptSaveNull reports a DBNull
                // cell as null.
                return this.GetRowValue<bool>("ScriptSave", false);
            }
            set {
                this.SetRowValue<bool>("ScriptSave", ((bool)(value)), false);
            }
        }
        ///<summary>
        /// There are no comments for ScriptSave in the schema.
        ///</summary>
        public virtual System.Nullable<bool> ScriptSaveNull {
            get {
                // Lock the EntityMap to ensure consistency
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                 {
                     // DBNull becomes null here, so a caller can tell a cleared flag from a stored
                     // false.
                     var v = this.Row["ScriptSave"];
                     if ((v == System.DBNull.Value)) {
                         return default(System.Nullable<bool>);
                     }
                     return ScriptSave;
                 });
            }
            set {
                // Lock the EntityMap to ensure thread safety
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    if ((value.HasValue == false)) {
                        
                        this.Row["ScriptSave"] = System.DBNull.Value;
                    }
                    else {
                        ScriptSave = value.Value;
                    }
                    ;
                });
            }
        }
        ///<summary>
        /// There are no comments for Property ePAStatus in the schema.
        ///</summary>
        public virtual RelVisitMedicationBase.ePAStatuss ePAStatus {
            get {
                // Holds an ePAStatuss number. New rows start at None (0), and IsComplete requires
                // the column to be non-null.
                return this.GetRowValue<ePAStatuss>("ePAStatus", true);
            }
            set {
                this.SetRowValue<ePAStatuss>("ePAStatus", ((RelVisitMedicationBase.ePAStatuss)(value)), true);
            }
        }
        ///<summary>
        /// There are no comments for Property ePAMessageID in the schema.
        ///</summary>
        public virtual string ePAMessageID {
            get {
                return this.GetRowValue<string>("ePAMessageID", false);
            }
            set {
                this.SetRowValue<string>("ePAMessageID", value, false);
            }
        }
        ///<summary>
        /// There are no comments for Property ePAResults in the schema.
        ///</summary>
        public virtual string ePAResults {
            get {
                return this.GetRowValue<string>("ePAResults", false);
            }
            set {
                this.SetRowValue<string>("ePAResults", value, false);
            }
        }
        ///<summary>
        /// There are no comments for Property SpoStatus in the schema.
        ///</summary>
        public virtual RelVisitMedicationBase.SpoStatuss SpoStatus {
            get {
                // Holds a SpoStatuss number, defaulted to None (0) and required by IsComplete,
                // like ePAStatus.
                return this.GetRowValue<SpoStatuss>("SpoStatus", true);
            }
            set {
                this.SetRowValue<SpoStatuss>("SpoStatus", ((RelVisitMedicationBase.SpoStatuss)(value)), true);
            }
        }
        ///<summary>
        /// There are no comments for Property SpoRequest in the schema.
        ///</summary>
        public virtual string SpoRequest {
            get {
                return this.GetRowValue<string>("SpoRequest", false);
            }
            set {
                this.SetRowValue<string>("SpoRequest", value, false);
            }
        }
        ///<summary>
        /// There are no comments for Property SpoResponse in the schema.
        ///</summary>
        public virtual string SpoResponse {
            get {
                return this.GetRowValue<string>("SpoResponse", false);
            }
            set {
                this.SetRowValue<string>("SpoResponse", value, false);
            }
        }
        ///<summary>
        /// There are no comments for Property Status in the schema.
        ///</summary>
        public virtual RelVisitMedicationBase.Statuss Status {
            get {
                // Holds a Statuss value, listed from None (0) to CommunicationError (48).
                // SetProperty casts any Int16 to the enum, so it does not reject numbers outside
                // that list.
                return this.GetRowValue<Statuss>("Status", true);
            }
            set {
                this.SetRowValue<Statuss>("Status", ((RelVisitMedicationBase.Statuss)(value)), true);
            }
        }
        ///<summary>
        /// There are no comments for Property StatusMessage in the schema.
        ///</summary>
        public virtual string StatusMessage {
            get {
                return this.GetRowValue<string>("StatusMessage", false);
            }
            set {
                this.SetRowValue<string>("StatusMessage", value, false);
            }
        }
        ///<summary>
        /// There are no comments for Property LastModifiedByUid in the schema.
        ///</summary>
        public virtual System.Guid LastModifiedByUid {
            get {
                // No default is set for this column. SetProperty turns a null value into
                // Guid.Empty here, not DBNull.
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("LastModifiedByUid", ((System.Guid)(value)), false);
            }
        }
        ///<summary>
        /// There are no comments for Property LastModifiedDate in the schema.
        ///</summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                // Unlike the other date columns, LastModifiedDate passes true on both get and set.
                // The constructor's UtcNow default is returned here in local time.
                var time = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                return time != DateTime.MinValue ? time.ToLocalTime() : time;
            }
            set {
                var time = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                // The UTC conversion matches the UtcNow default, so every value in this column is
                // stored in UTC unless it is MinValue.
                this.SetRowValue<System.DateTime>("LastModifiedDate", time == DateTime.MinValue ? time : time.ToUniversalTime(), true);
            }
        }
        ///<summary>
        /// There are no comments for Property RxWorkflowStatusUid in the schema.
        ///</summary>
        public virtual System.Guid RxWorkflowStatusUid {
            get {
                // Foreign key read by RxWorkflowStatus. Neither the constructor nor IsComplete
                // touches it.
                return this.GetRowValue<System.Guid>("RxWorkflowStatusUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("RxWorkflowStatusUid", ((System.Guid)(value)), false);
            }
        }
        ///<summary>
        /// There are no comments for Property RxWorkflowXML in the schema.
        ///</summary>
        public virtual RelVisitMedicationRxWorkflowData RxWorkflowXML {
            get {
                // Built lazily like eRxRequest: the declared type chooses Deserialize or FromXml,
                // and the result is cached and subscribed to CustomTypePropertyChanged.
                if ((this.rxWorkflowXML == null)) {
                    if (typeof(Neo.Core.Util.ICustomTypeSerialization).IsAssignableFrom(typeof(RelVisitMedicationRxWorkflowData))) {
                        this.rxWorkflowXML = new RelVisitMedicationRxWorkflowData();
                        Neo.Core.Util.ICustomTypeSerialization cstm = this.rxWorkflowXML as Neo.Core.Util.ICustomTypeSerialization;
                        if (cstm != null) {
                            cstm.Deserialize(this.Row["RxWorkflowXML"]?.ToString());
                        }
                    }
                    else {
                        this.rxWorkflowXML = Neo.Core.Util.SerializationLib.FromXml<RelVisitMedicationRxWorkflowData>(this.Row["RxWorkflowXML"]?.ToString());
                    }
                    INotifyPropertyChanged obj = this.rxWorkflowXML;
                    if((obj != null)) {
                        obj.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                    }
                }
                return this.rxWorkflowXML;
            }
            set {
                // Assignment unhooks and clears the cache, then writes serialized text. The next
                // read parses that text into a new object rather than returning the assigned one.
                INotifyPropertyChanged obj = this.rxWorkflowXML;
                if((obj != null)) {
                    obj.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                this.rxWorkflowXML = null;
                string val;
// As in the eRxRequest setter, the serializer is chosen from the runtime type of the assigned
// value.
Neo.Core.Util.ICustomTypeSerialization cstm = value as Neo.Core.Util.ICustomTypeSerialization;
if (cstm != null) {
    val = cstm.Serialize();
} else {
    val = Neo.Core.Util.SerializationLib.ToXml(value);
}
                this.SetRowValue<RelVisitMedicationRxWorkflowData>("RxWorkflowXML", val, false);
            }
        }
        ///<summary>
        /// There are no comments for Property RxWorkflowQueuedDateTime in the schema.
        ///</summary>
        public virtual System.DateTime RxWorkflowQueuedDateTime {
            get {
                // Same UTC storage and local display as the other date columns, with MinValue left
                // unconverted.
                var time = this.GetRowValue<System.DateTime>("RxWorkflowQueuedDateTime", false);
                return time != DateTime.MinValue ? time.ToLocalTime() : time;
            }
            set {
                var time = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                this.SetRowValue<System.DateTime>("RxWorkflowQueuedDateTime", time == DateTime.MinValue ? time : time.ToUniversalTime(), false);
            }
        }
        ///<summary>
        /// There are no comments for RxWorkflowQueuedDateTime in the schema.
        ///</summary>
        public virtual System.Nullable<System.DateTime> RxWorkflowQueuedDateTimeNull {
            get {
                // Lock the EntityMap to ensure consistency
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                 {
                     // DBNull is reported as null, and a stored value is returned through
                     // RxWorkflowQueuedDateTime in local time.
                     var v = this.Row["RxWorkflowQueuedDateTime"];
                     if ((v == System.DBNull.Value)) {
                         return default(System.Nullable<System.DateTime>);
                     }
                     return RxWorkflowQueuedDateTime;
                 });
            }
            set {
                // Lock the EntityMap to ensure thread safety
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Null clears the cell; any other value is converted to UTC by the typed
                    // setter.
                    if ((value.HasValue == false)) {
                        
                        this.Row["RxWorkflowQueuedDateTime"] = System.DBNull.Value;
                    }
                    else {
                        RxWorkflowQueuedDateTime = value.Value;
                    }
                    ;
                });
            }
        }
        ///<summary>
        /// There are no comments for Property AddendumNotes in the schema.
        ///</summary>
        public virtual string AddendumNotes {
            get {
                return this.GetRowValue<string>("AddendumNotes", false);
            }
            set {
                this.SetRowValue<string>("AddendumNotes", value, false);
            }
        }
        ///<summary>
        /// There are no comments for Property IsDelete in the schema.
        ///</summary>
        public virtual bool IsDelete {
            get {
                // Flag column defaulted to false for new rows and required by IsComplete. The
                // class only reads and writes it.
                return this.GetRowValue<bool>("IsDelete", true);
            }
            set {
                this.SetRowValue<bool>("IsDelete", ((bool)(value)), true);
            }
        }
        ///<summary>
        /// There are no comments for Property IsAddendum in the schema.
        ///</summary>
        public virtual bool IsAddendum {
            get {
                // Flag column defaulted to false and required by IsComplete.
                return this.GetRowValue<bool>("IsAddendum", true);
            }
            set {
                this.SetRowValue<bool>("IsAddendum", ((bool)(value)), true);
            }
        }
        ///<summary>
        /// Related ListeRxStatus.
        ///</summary>
        public virtual ListeRxStatus eRxStatus {
            get {
                // Lock the EntityMap to ensure thread safety
                object fkObj = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                // Only the foreign-key cell is read under the lock; the lookup runs after the lock
                // is released. The lookup uses the type name ListeRxStatus, not the relation name
                // eRxStatus.
                return this.Row["eRxStatusUid"];
                });
                // A DBNull key yields null without any lookup. Every other stored value,
                // Guid.Empty included, is passed to GetRelatedObject.
                if ((fkObj != DBNull.Value)) {
                    return ((ListeRxStatus) (this.GetRelatedObject("ListeRxStatus", fkObj)));
                }
                return null;
            }
            set {
                // The related object is assigned through SetRelatedObject, with the key column
                // named twice. SetRelatedObject decides what is written when the value is null.
                this.SetRelatedObject(value, "eRxStatusUid", "eRxStatusUid");
            }
        }
        ///<summary>
        /// Alternate accessor for eRxStatus using a preferred ObjectContext.LoadRules
        ///</summary>
        public virtual ListeRxStatus eRxStatusPreferred {
            get {
                        // Lock the EntityMap to ensure thread safety
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {                object fkObj = this.Row["eRxStatusUid"];
                if ((fkObj != DBNull.Value)) {
                    return this.Context.GetObjectFromTable<ListeRxStatus>(fkObj, ObjectContext.LoadRules.Preferred);
                }
                return null;
                });
            }
            set {
                // Shares its setter with eRxStatus, so both accessors read the same stored key.
                this.SetRelatedObject(value, "eRxStatusUid", "eRxStatusUid");
            }
        }
        ///<summary>
        /// Related MedicationSIG.
        ///</summary>
        public virtual MedicationSIG MedicationSIG {
            get {
                // Lock the EntityMap to ensure thread safety
                object fkObj = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                // Reads MedicationSIGUid under the lock. The lookup then runs unlocked, using the
                // type name MedicationSIG.
                return this.Row["MedicationSIGUid"];
                });
                if ((fkObj != DBNull.Value)) {
                    return ((MedicationSIG) (this.GetRelatedObject("MedicationSIG", fkObj)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
            }
        }
        ///<summary>
        /// Alternate accessor for MedicationSIG using a preferred ObjectContext.LoadRules
        ///</summary>
        public virtual MedicationSIG MedicationSIGPreferred {
            get {
                        // Lock the EntityMap to ensure thread safety
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {                object fkObj = this.Row["MedicationSIGUid"];
                // A DBNull key yields null. Otherwise the context loads the MedicationSIG with
                // LoadRules.Preferred while the read lock is still held.
                if ((fkObj != DBNull.Value)) {
                    return this.Context.GetObjectFromTable<MedicationSIG>(fkObj, ObjectContext.LoadRules.Preferred);
                }
                return null;
                });
            }
            set {
                this.SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
            }
        }
        ///<summary>
        /// Related ListRxWorkflowStatus.
        ///</summary>
        public virtual ListRxWorkflowStatus RxWorkflowStatus {
            get {
                // Lock the EntityMap to ensure thread safety
                object fkObj = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                // Reads RxWorkflowStatusUid under the lock. The lookup uses the type name
                // ListRxWorkflowStatus, not the relation name RxWorkflowStatus.
                return this.Row["RxWorkflowStatusUid"];
                });
                if ((fkObj != DBNull.Value)) {
                    return ((ListRxWorkflowStatus) (this.GetRelatedObject("ListRxWorkflowStatus", fkObj)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "RxWorkflowStatusUid", "RxWorkflowStatusUid");
            }
        }
        ///<summary>
        /// Alternate accessor for RxWorkflowStatus using a preferred ObjectContext.LoadRules
        ///</summary>
        public virtual ListRxWorkflowStatus RxWorkflowStatusPreferred {
            get {
                        // Lock the EntityMap to ensure thread safety
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {                object fkObj = this.Row["RxWorkflowStatusUid"];
                // Same Preferred lookup as the other relations, resolving ListRxWorkflowStatus
                // from RxWorkflowStatusUid.
                if ((fkObj != DBNull.Value)) {
                    return this.Context.GetObjectFromTable<ListRxWorkflowStatus>(fkObj, ObjectContext.LoadRules.Preferred);
                }
                return null;
                });
            }
            set {
                this.SetRelatedObject(value, "RxWorkflowStatusUid", "RxWorkflowStatusUid");
            }
        }
        ///<summary>
        /// Related Visit.
        ///</summary>
        public virtual Visit Visit {
            get {
                // Lock the EntityMap to ensure thread safety
                object fkObj = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                // Reads VisitUid under the lock, then resolves the Visit outside it. A DBNull key
                // yields null.
                return this.Row["VisitUid"];
                });
                if ((fkObj != DBNull.Value)) {
                    return ((Visit) (this.GetRelatedObject("Visit", fkObj)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        ///<summary>
        /// Alternate accessor for Visit using a preferred ObjectContext.LoadRules
        ///</summary>
        public virtual Visit VisitPreferred {
            get {
                        // Lock the EntityMap to ensure thread safety
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {                object fkObj = this.Row["VisitUid"];
                // Preferred lookup for the Visit, done entirely inside the read lock.
                if ((fkObj != DBNull.Value)) {
                    return this.Context.GetObjectFromTable<Visit>(fkObj, ObjectContext.LoadRules.Preferred);
                }
                return null;
                });
            }
            set {
                this.SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        ///<summary>
        /// Related VisitProcedure.
        ///</summary>
        public virtual VisitProcedure VisitProcedure {
            get {
                // Lock the EntityMap to ensure thread safety
                object fkObj = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                // Reads VisitProcedureUid under the lock. Because this key is not required by
                // IsComplete, a null result is an ordinary outcome here.
                return this.Row["VisitProcedureUid"];
                });
                if ((fkObj != DBNull.Value)) {
                    return ((VisitProcedure) (this.GetRelatedObject("VisitProcedure", fkObj)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
            }
        }
        ///<summary>
        /// Alternate accessor for VisitProcedure using a preferred ObjectContext.LoadRules
        ///</summary>
        public virtual VisitProcedure VisitProcedurePreferred {
            get {
                        // Lock the EntityMap to ensure thread safety
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {                object fkObj = this.Row["VisitProcedureUid"];
                // Preferred lookup for the VisitProcedure, done entirely inside the read lock.
                if ((fkObj != DBNull.Value)) {
                    return this.Context.GetObjectFromTable<VisitProcedure>(fkObj, ObjectContext.LoadRules.Preferred);
                }
                return null;
                });
            }
            set {
                this.SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
            }
        }
        ///<summary>
        /// Access to the eRxOutboundRelation which returns eRxOutbound.
        ///</summary>
        public eRxOutboundRelation eRxOutboundRelVisitMedication {
            get {
                // Returns the collection built in the constructor. There is no setter, so the
                // relation object cannot be replaced.
                return this._eRxOutboundRelVisitMedication;
            }
        }
        ///<summary>
        /// Access to the MessageERxRefillRequestRelation which returns MessageERxRefillRequest.
        ///</summary>
        public MessageERxRefillRequestRelation MessageERxRefillRequestRelVisitMedication {
            get {
                return this._MessageERxRefillRequestRelVisitMedication;
            }
        }
        ///<summary>
        /// Access to the MessageRxRefillRelation which returns MessageRxRefill.
        ///</summary>
        public MessageRxRefillRelation MessageRxRefillRelVisitMedication {
            get {
                return this._MessageRxRefillRelVisitMedication;
            }
        }
        ///<summary>
        /// Access to the MessageRxRefillMedicationRelation which returns MessageRxRefillMedication.
        ///</summary>
        public MessageRxRefillMedicationRelation MessageRxRefillMedicationRelVisitMedication {
            get {
                return this._MessageRxRefillMedicationRelVisitMedication;
            }
        }
        ///<summary>
        /// Access to the RelPatientMedicationRelation which returns RelPatientMedication.
        ///</summary>
        public RelPatientMedicationRelation RelPatientMedicationRelVisitMedication {
            get {
                return this._RelPatientMedicationRelVisitMedication;
            }
        }
        /// <summary>
        /// Reports whether a column holds DBNull, reading under the read lock. Names are column
        /// names; relation names and unknown strings fall to the default case and report false.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            // Lock the EntityMap to ensure thread safety
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName) {
                    case "RelVisitMedicationUid":
                    {
                        return (this.Row["RelVisitMedicationUid"] == System.DBNull.Value);
                    }
                    case "MedicationSIGUid":
                    {
                        return (this.Row["MedicationSIGUid"] == System.DBNull.Value);
                    }
                    case "VisitUid":
                    {
                        return (this.Row["VisitUid"] == System.DBNull.Value);
                    }
                    case "VisitProcedureUid":
                    {
                        return (this.Row["VisitProcedureUid"] == System.DBNull.Value);
                    }
                    case "eRxStatusUid":
                    {
                        return (this.Row["eRxStatusUid"] == System.DBNull.Value);
                    }
                    case "eRxEligibilityDownLoadDate":
                    {
                        return (this.Row["eRxEligibilityDownLoadDate"] == System.DBNull.Value);
                    }
                    case "ReadyToPrescribe":
                    {
                        return (this.Row["ReadyToPrescribe"] == System.DBNull.Value);
                    }
                    case "Prescribed":
                    {
                        return (this.Row["Prescribed"] == System.DBNull.Value);
                    }
                    case "ConsentCreated":
                    {
                        return (this.Row["ConsentCreated"] == System.DBNull.Value);
                    }
                    case "Notes":
                    {
                        return (this.Row["Notes"] == System.DBNull.Value);
                    }
                    case "ReprintReason":
                    {
                        return (this.Row["ReprintReason"] == System.DBNull.Value);
                    }
                    case "eRxRequest":
                    {
                        // The four object-backed columns, eRxRequest, PreviousData, FormularyXML
                        // and RxWorkflowXML, always report false whatever the cell holds.
                        return false;
                    }
                    case "PreviousData":
                    {
                        return false;
                    }
                    case "DigitalSignatureXML":
                    {
                        return (this.Row["DigitalSignatureXML"] == System.DBNull.Value);
                    }
                    case "FormularyXML":
                    {
                        return false;
                    }
                    case "FulfillmentMethod":
                    {
                        return (this.Row["FulfillmentMethod"] == System.DBNull.Value);
                    }
                    case "FulfillmentDateTime":
                    {
                        return (this.Row["FulfillmentDateTime"] == System.DBNull.Value);
                    }
                    case "FulfillmentSequentialNumber":
                    {
                        return (this.Row["FulfillmentSequentialNumber"] == System.DBNull.Value);
                    }
                    case "ScriptSave":
                    {
                        return (this.Row["ScriptSave"] == System.DBNull.Value);
                    }
                    case "ePAStatus":
                    {
                        return (this.Row["ePAStatus"] == System.DBNull.Value);
                    }
                    case "ePAMessageID":
                    {
                        return (this.Row["ePAMessageID"] == System.DBNull.Value);
                    }
                    case "ePAResults":
                    {
                        return (this.Row["ePAResults"] == System.DBNull.Value);
                    }
                    case "SpoStatus":
                    {
                        return (this.Row["SpoStatus"] == System.DBNull.Value);
                    }
                    case "SpoRequest":
                    {
                        return (this.Row["SpoRequest"] == System.DBNull.Value);
                    }
                    case "SpoResponse":
                    {
                        return (this.Row["SpoResponse"] == System.DBNull.Value);
                    }
                    case "Status":
                    {
                        return (this.Row["Status"] == System.DBNull.Value);
                    }
                    case "StatusMessage":
                    {
                        return (this.Row["StatusMessage"] == System.DBNull.Value);
                    }
                    case "LastModifiedByUid":
                    {
                        return (this.Row["LastModifiedByUid"] == System.DBNull.Value);
                    }
                    case "LastModifiedDate":
                    {
                        return (this.Row["LastModifiedDate"] == System.DBNull.Value);
                    }
                    case "RxWorkflowStatusUid":
                    {
                        return (this.Row["RxWorkflowStatusUid"] == System.DBNull.Value);
                    }
                    case "RxWorkflowXML":
                    {
                        return false;
                    }
                    case "RxWorkflowQueuedDateTime":
                    {
                        return (this.Row["RxWorkflowQueuedDateTime"] == System.DBNull.Value);
                    }
                    case "AddendumNotes":
                    {
                        return (this.Row["AddendumNotes"] == System.DBNull.Value);
                    }
                    case "IsDelete":
                    {
                        return (this.Row["IsDelete"] == System.DBNull.Value);
                    }
                    case "IsAddendum":
                    {
                        return (this.Row["IsAddendum"] == System.DBNull.Value);
                    }
                    default: {
                        return false;
                    }
                }
            });
        }
        
        /// <summary>
        /// True only when all twelve required columns are non-null. The constructor fills ten of
        /// them, so a newly created entity stays incomplete until MedicationSIGUid and VisitUid are
        /// assigned. Unlike IsDBNullValue, this reads the row without taking the lock.
        /// </summary>
        public override bool IsComplete {
            get {
                return ((this.Row["RelVisitMedicationUid"] != System.DBNull.Value) 
                            && ((this.Row["MedicationSIGUid"] != System.DBNull.Value) 
                            && ((this.Row["VisitUid"] != System.DBNull.Value) 
                            && ((this.Row["ReadyToPrescribe"] != System.DBNull.Value) 
                            && ((this.Row["Prescribed"] != System.DBNull.Value) 
                            && ((this.Row["ConsentCreated"] != System.DBNull.Value) 
                            && ((this.Row["FulfillmentMethod"] != System.DBNull.Value) 
                            && ((this.Row["ePAStatus"] != System.DBNull.Value) 
                            && ((this.Row["SpoStatus"] != System.DBNull.Value) 
                            && ((this.Row["Status"] != System.DBNull.Value) 
                            && ((this.Row["IsDelete"] != System.DBNull.Value) 
                            && (this.Row["IsAddendum"] != System.DBNull.Value))))))))))));
            }
        }
        
        /// <summary>
        /// Read access by name for generic callers. Most columns return null for DBNull and the
        /// typed property's value otherwise, so dates come back in local time and enum columns as
        /// enum values. The method as a whole takes no lock.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "RelVisitMedicationUid":
                {
                    // GUID columns skip the DBNull check and return the typed getter's result
                    // directly.
                    return this.RelVisitMedicationUid;
                }
                case "MedicationSIGUid":
                {
                    return this.MedicationSIGUid;
                }
                case "VisitUid":
                {
                    return this.VisitUid;
                }
                case "VisitProcedureUid":
                {
                    return this.VisitProcedureUid;
                }
                case "eRxStatusUid":
                {
                    return this.eRxStatusUid;
                }
                case "eRxEligibilityDownLoadDate":
                {
                    // The DBNull check runs before the typed getter, so an empty date is returned
                    // as null rather than as a converted default.
                    if ((this.Row["eRxEligibilityDownLoadDate"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.eRxEligibilityDownLoadDate;
                }
                case "ReadyToPrescribe":
                {
                    if ((this.Row["ReadyToPrescribe"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ReadyToPrescribe;
                }
                case "Prescribed":
                {
                    if ((this.Row["Prescribed"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Prescribed;
                }
                case "ConsentCreated":
                {
                    if ((this.Row["ConsentCreated"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ConsentCreated;
                }
                case "Notes":
                {
                    if ((this.Row["Notes"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Notes;
                }
                case "ReprintReason":
                {
                    if ((this.Row["ReprintReason"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ReprintReason;
                }
                case "eRxRequest":
                {
                    // Object-backed columns return the cached object, or parse it on first use, so
                    // this call can trigger the lazy load.
                    return this.eRxRequest;
                }
                case "PreviousData":
                {
                    return this.PreviousData;
                }
                case "DigitalSignatureXML":
                {
                    if ((this.Row["DigitalSignatureXML"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.DigitalSignatureXML;
                }
                case "FormularyXML":
                {
                    return this.FormularyXML;
                }
                case "FulfillmentMethod":
                {
                    if ((this.Row["FulfillmentMethod"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.FulfillmentMethod;
                }
                case "FulfillmentDateTime":
                {
                    if ((this.Row["FulfillmentDateTime"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.FulfillmentDateTime;
                }
                case "FulfillmentSequentialNumber":
                {
                    if ((this.Row["FulfillmentSequentialNumber"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.FulfillmentSequentialNumber;
                }
                case "ScriptSave":
                {
                    if ((this.Row["ScriptSave"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ScriptSave;
                }
                case "ePAStatus":
                {
                    if ((this.Row["ePAStatus"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ePAStatus;
                }
                case "ePAMessageID":
                {
                    if ((this.Row["ePAMessageID"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ePAMessageID;
                }
                case "ePAResults":
                {
                    if ((this.Row["ePAResults"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ePAResults;
                }
                case "SpoStatus":
                {
                    if ((this.Row["SpoStatus"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.SpoStatus;
                }
                case "SpoRequest":
                {
                    if ((this.Row["SpoRequest"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.SpoRequest;
                }
                case "SpoResponse":
                {
                    if ((this.Row["SpoResponse"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.SpoResponse;
                }
                case "Status":
                {
                    if ((this.Row["Status"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Status;
                }
                case "StatusMessage":
                {
                    if ((this.Row["StatusMessage"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.StatusMessage;
                }
                case "LastModifiedByUid":
                {
                    return this.LastModifiedByUid;
                }
                case "LastModifiedDate":
                {
                    if ((this.Row["LastModifiedDate"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.LastModifiedDate;
                }
                case "RxWorkflowStatusUid":
                {
                    return this.RxWorkflowStatusUid;
                }
                case "RxWorkflowXML":
                {
                    return this.RxWorkflowXML;
                }
                case "RxWorkflowQueuedDateTime":
                {
                    if ((this.Row["RxWorkflowQueuedDateTime"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.RxWorkflowQueuedDateTime;
                }
                case "AddendumNotes":
                {
                    if ((this.Row["AddendumNotes"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.AddendumNotes;
                }
                case "IsDelete":
                {
                    if ((this.Row["IsDelete"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.IsDelete;
                }
                case "IsAddendum":
                {
                    if ((this.Row["IsAddendum"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.IsAddendum;
                }
                case "eRxStatus":
                {
                    // Relation names return the related entity through the non-Preferred
                    // accessors, and a DBNull key yields null.
                    return this.eRxStatus;
                }
                case "MedicationSIG":
                {
                    return this.MedicationSIG;
                }
                case "RxWorkflowStatus":
                {
                    return this.RxWorkflowStatus;
                }
                case "Visit":
                {
                    return this.Visit;
                }
                case "VisitProcedure":
                {
                    return this.VisitProcedure;
                }
                default: {
                    // Every other name, including the relation collection names, is handled by the
                    // base class.
                    return base.GetProperty(propName);
                }
            }
        }
        
        public override void SetProperty(string propName, object value) {
            // NOTE: We cannot lock around everything in this method because the called Set<PropertyName>Value
            //   properties will lock on their own, which will cause nested locks to occur. Instead, any
            //   references to the Row variable have been moved to within the Set<PropertyName>Value properties.
            switch (propName) {
                case "RelVisitMedicationUid":
                {
                    // For GUID columns, null becomes Guid.Empty, never DBNull. Convert.ChangeType
                    // returns a Guid unchanged but cannot turn another type, such as a string,
                    // into a Guid; those values throw InvalidCastException.
                    this.RelVisitMedicationUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(System.Guid))));
                    break;
                }
                case "MedicationSIGUid":
                {
                    this.MedicationSIGUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(System.Guid))));
                    break;
                }
                case "VisitUid":
                {
                    this.VisitUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(System.Guid))));
                    break;
                }
                case "VisitProcedureUid":
                {
                    this.VisitProcedureUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(System.Guid))));
                    break;
                }
                case "eRxStatusUid":
                {
                    this.eRxStatusUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(System.Guid))));
                    break;
                }
                case "eRxEligibilityDownLoadDate":
                {
                    // For the other nullable columns, null writes DBNull under the write lock and
                    // bypasses the typed setter. Any other value is converted with
                    // Convert.ChangeType and assigned through the typed setter, which applies the
                    // UTC conversion for dates.
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["eRxEligibilityDownLoadDate"] = System.DBNull.Value;
                        });
                    }
                    else {
                        // Strings are parsed with the current culture. A value that cannot be
                        // parsed throws FormatException before the row is changed.
                        this.eRxEligibilityDownLoadDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    break;
                }
                case "ReadyToPrescribe":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["ReadyToPrescribe"] = System.DBNull.Value;
                        });
                    }
                    else {
                        // Conversion to bool accepts the text true or false and any number, where
                        // every non-zero number is true. Text such as "1" throws FormatException.
                        this.ReadyToPrescribe = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    }
                    break;
                }
                case "Prescribed":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["Prescribed"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.Prescribed = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    }
                    break;
                }
                case "ConsentCreated":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["ConsentCreated"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.ConsentCreated = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    }
                    break;
                }
                case "Notes":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["Notes"] = System.DBNull.Value;
                        });
                    }
                    else {
                        // Non-string values are turned into text by Convert.ChangeType, so a
                        // number such as 5 is stored as "5".
                        this.Notes = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                }
                case "ReprintReason":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["ReprintReason"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.ReprintReason = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                }
                case "eRxRequest":
                {
                    // Object-backed columns take the value by cast, so a value of the wrong type
                    // throws InvalidCastException. Null reaches the setter, which serializes it.
                    this.eRxRequest = ((RelVisitMedicationeRxRequestData) (value));
                    break;
                }
                case "PreviousData":
                {
                    this.PreviousData = ((PreviousData) (value));
                    break;
                }
                case "DigitalSignatureXML":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["DigitalSignatureXML"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.DigitalSignatureXML = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                }
                case "FormularyXML":
                {
                    this.FormularyXML = ((FormularyData) (value));
                    break;
                }
                case "FulfillmentMethod":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["FulfillmentMethod"] = System.DBNull.Value;
                        });
                    }
                    else {
                        // Enum values are converted to Int16 and then cast, matching the short
                        // underlying type. Example: the string "3" becomes 3 and then
                        // FulfillmentMethods.Print, while 70000 throws OverflowException because
                        // it is larger than Int16 allows.
                        this.FulfillmentMethod = ((RelVisitMedicationBase.FulfillmentMethods)(System.Convert.ChangeType(value, typeof(System.Int16))));
                    }
                    break;
                }
                case "FulfillmentDateTime":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["FulfillmentDateTime"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.FulfillmentDateTime = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    break;
                }
                case "FulfillmentSequentialNumber":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["FulfillmentSequentialNumber"] = System.DBNull.Value;
                        });
                    }
                    else {
                        // Convert rounds a fractional number to the nearest even integer, so 2.5
                        // is stored as 2 and 3.5 as 4.
                        this.FulfillmentSequentialNumber = ((int)(System.Convert.ChangeType(value, typeof(int))));
                    }
                    break;
                }
                case "ScriptSave":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["ScriptSave"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.ScriptSave = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    }
                    break;
                }
                case "ePAStatus":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["ePAStatus"] = System.DBNull.Value;
                        });
                    }
                    else {
                        // Same Int16 route as FulfillmentMethod, so ePAStatus accepts strings and
                        // numbers within the short range.
                        this.ePAStatus = ((RelVisitMedicationBase.ePAStatuss)(System.Convert.ChangeType(value, typeof(System.Int16))));
                    }
                    break;
                }
                case "ePAMessageID":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["ePAMessageID"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.ePAMessageID = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                }
                case "ePAResults":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["ePAResults"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.ePAResults = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                }
                case "SpoStatus":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["SpoStatus"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.SpoStatus = ((RelVisitMedicationBase.SpoStatuss)(System.Convert.ChangeType(value, typeof(System.Int16))));
                    }
                    break;
                }
                case "SpoRequest":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["SpoRequest"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.SpoRequest = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                }
                case "SpoResponse":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["SpoResponse"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.SpoResponse = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                }
                case "Status":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["Status"] = System.DBNull.Value;
                        });
                    }
                    else {
                        // Numbers from 0 to 48 map to listed Statuss members. Other short values
                        // are still cast and stored.
                        this.Status = ((RelVisitMedicationBase.Statuss)(System.Convert.ChangeType(value, typeof(System.Int16))));
                    }
                    break;
                }
                case "StatusMessage":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["StatusMessage"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.StatusMessage = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                }
                case "LastModifiedByUid":
                {
                    // Same null-to-Guid.Empty rule as the key columns.
                    this.LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(System.Guid))));
                    break;
                }
                case "LastModifiedDate":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["LastModifiedDate"] = System.DBNull.Value;
                        });
                    }
                    else {
                        // A non-null date goes through the typed setter and is stored in UTC;
                        // MinValue is stored unconverted.
                        this.LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    break;
                }
                case "RxWorkflowStatusUid":
                {
                    this.RxWorkflowStatusUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(System.Guid))));
                    break;
                }
                case "RxWorkflowXML":
                {
                    this.RxWorkflowXML = ((RelVisitMedicationRxWorkflowData) (value));
                    break;
                }
                case "RxWorkflowQueuedDateTime":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["RxWorkflowQueuedDateTime"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.RxWorkflowQueuedDateTime = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    break;
                }
                case "AddendumNotes":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["AddendumNotes"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.AddendumNotes = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                }
                case "IsDelete":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["IsDelete"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.IsDelete = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    }
                    break;
                }
                case "IsAddendum":
                {
                    if ((value == null)) {
                        // Lock the EntityMap to ensure thread safety
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            this.Row["IsAddendum"] = System.DBNull.Value;
                        });
                    }
                    else {
                        this.IsAddendum = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    }
                    break;
                }
                default: {
                    // Names not handled above, including relation names such as Visit, go to the
                    // base class. This switch sets only column-backed properties.
                    base.SetProperty(propName, value);
                    break;
                }
            }
        }
        
        ///<summary>
        /// Reloads any custom property objects associated with this object
        ///</summary>
        public virtual void ReloadProperties() {
            // Drops all four cached objects after unhooking their change handlers, so the next
            // access rebuilds each one from the row's current text. Edits made to a cached object
            // that Validate has not yet written back are lost.
            if ((_eRxRequest != null)) {
                INotifyPropertyChanged obj = this._eRxRequest;
                if((obj != null)) {
                    obj.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                this._eRxRequest = null;
            }
            if ((previousData != null)) {
                INotifyPropertyChanged obj = this.previousData;
                if((obj != null)) {
                    obj.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                this.previousData = null;
            }
            if ((formularyXML != null)) {
                INotifyPropertyChanged obj = this.formularyXML;
                if((obj != null)) {
                    obj.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                this.formularyXML = null;
            }
            if ((rxWorkflowXML != null)) {
                INotifyPropertyChanged obj = this.rxWorkflowXML;
                if((obj != null)) {
                    obj.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                this.rxWorkflowXML = null;
            }
        }
        
        ///<summary>
        /// Makes sure values are ready to be saved to the database.
        ///</summary>
        public override void Validate() {
            // Each cached object is written into its column before the base validation runs.
            // Objects never accessed are skipped, so their columns keep the text that was loaded.
            // eRxRequest and RxWorkflowXML are written with SerializationLib.ToXml, PreviousData
            // and FormularyXML with their own Serialize.
            if (this._eRxRequest != null) {
                this.row["eRxRequest"] = SerializationLib.ToXml(this._eRxRequest);
            }
            if (this.previousData != null) {
                this.row["PreviousData"] = this.previousData.Serialize();
            }
            if (this.formularyXML != null) {
                this.row["FormularyXML"] = this.formularyXML.Serialize();
            }
            if (this.rxWorkflowXML != null) {
                this.row["RxWorkflowXML"] = SerializationLib.ToXml(this.rxWorkflowXML);
            }
            // Base validation runs after the write-back, so it sees the current serialized text.
            base.Validate();
        }
        
        ///<summary>
        /// There are no comments for FulfillmentMethods in the schema.
        ///</summary>
        public enum FulfillmentMethods : short {
            /// <summary>
            /// Stored as short numbers, with 0 (None) as the constructor's default. Rows keep the
            /// numbers, so existing members must keep their numbers when new ones are added.
            /// </summary>
            None = 0,
            ePrescribe = 1,
            Fax = 2,
            Print = 3,
            SampleGiven = 4,
            Administered = 5,
        }
        ///<summary>
        /// There are no comments for SpoStatuss in the schema.
        ///</summary>
        public enum SpoStatuss : short {
            /// <summary>
            /// Shares its first five names and numbers with ePAStatuss, which adds Submitted as 5.
            /// The two are separate types, so a value of one needs a cast before it can be assigned
            /// to the other's property.
            /// </summary>
            None = 0,
            Ready = 1,
            Sent = 2,
            Error = 3,
            Acknowledged = 4,
        }
        ///<summary>
        /// There are no comments for Statuss in the schema.
        ///</summary>
        public enum Statuss : short {
            /// <summary>
            /// Numbers run without gaps from 0 to 48. Stored rows hold these numbers, so reordering
            /// or renumbering members would change the meaning of existing data.
            /// </summary>
            None = 0,
            Prescribed_Queued = 1,
            Prescribed_Sent = 2,
            Prescribed_Success = 3,
            Prescribed_Error = 4,
            Cancelled_Queued = 5,
            Cancelled_Sent = 6,
            Cancelled_Success = 7,
            Cancelled_Error = 8,
            PrintedOrFaxed = 9,
            ePA_Queued = 10,
            ePA_Sent = 11,
            ePA_Success = 12,
            ePA_Error = 13,
            ePA_Open = 14,
            ePA_Approved = 15,
            ePA_DeniedNoAppeal = 16,
            ePA_Denied = 17,
            ePA_Closed = 18,
            SPE_Queued = 19,
            SPE_Sent = 20,
            SPE_Success = 21,
            SPE_Error = 22,
            Formulary_Awaiting = 23,
            Formulary_Success = 24,
            Formulary_Connect = 25,
            ePA_PartiallyDenied = 26,
            ePA_PartiallyDeniedNoAppeal = 27,
            EPCSGold_RequiresSignature = 28,
            EPCSGold_QueuedForSignature = 29,
            EPCSGold_Signed = 30,
            EPCSGold_Queued = 31,
            EPCSGold_Transmitted = 32,
            EPCSGold_TransmissionError = 33,
            Incomplete = 34,
            error_drug_not_found = 35,
            error_patient_not_found = 36,
            Success = 37,
            QueuedForSend = 38,
            Sent = 39,
            eRxRefillAccept_Success = 40,
            eRxCancel_Success = 41,
            Error = 42,
            eRxMessageSent = 43,
            Dispensed = 44,
            NewRxSent = 45,
            PAYERSELECTED = 46,
            SUBMITTED = 47,
            CommunicationError = 48,
        }
        ///<summary>
        /// There are no comments for ePAStatuss in the schema.
        ///</summary>
        public enum ePAStatuss : short {
            /// <summary>
            /// Used by the ePAStatus column. It defaults to None (0) and is converted through Int16
            /// by SetProperty.
            /// </summary>
            None = 0,
            Ready = 1,
            Sent = 2,
            Error = 3,
            Acknowledged = 4,
            Submitted = 5,
        }
    }
}
