/*
 * Wraps one DataRow of the HL7Message table as a typed entity. Each property reads or writes its
 * own column through GetRowValue and SetRowValue. The date columns are converted to UTC on write
 * and back to local time on read. For a newly created object, the constructor fills defaults into
 * empty columns under the table write lock. It then registers three child relations and the
 * HL7PartnerMessage parent relation, each under the name the EntityMap uses for its RelationInfo.
 * GetProperty and SetProperty offer access by name. They map DBNull to null when reading, and map
 * null to DBNull when writing, except for Guid columns, which get Guid.Empty instead.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// A HL7 MESSAGE CALL
    /// </summary>
    [ExcludeFromCodeCoverageAttribute()]
    public class HL7MessageBase : EntityObject<HL7Message> {
        
        /// <summary>
        /// Each relation object is created once in the constructor and handed out by the property
        /// of the same name.
        /// </summary>
        private readonly HL7MessageErrorRelation _HL7MessageErrorHL7Message;
        
        private readonly HL7MessageTrackingRelation _HL7MessageTrackingHL7Message;
        
        private readonly HL7MessagesViewRelation _HL7MessagesViewHL7Message;

        /// <summary>
        /// The row must already have the columns named below. Defaults are applied only when
        /// IsCreated is true, so rows loaded from the database are left as read.
        /// </summary>
        public HL7MessageBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            if (this.IsCreated) {
                // Only DBNull columns are filled, so values already in the row survive. For
                // example, a new row with Status 2 and RetryMinutes empty keeps Status 2 and gets
                // RetryMinutes 1. All five checks run inside one write lock keyed by the table
                // name.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if ((this.Row["HL7MessageUid"] == DBNull.Value)) {
                        this.Row["HL7MessageUid"] = System.Guid.NewGuid();
                    }
                    
                    if ((this.Row["Status"] == DBNull.Value)) {
                        this.Row["Status"] = 0;
                    }
                    
                    if ((this.Row["RetryMinutes"] == DBNull.Value)) {
                        this.Row["RetryMinutes"] = 1;
                    }
                    
                    if ((this.Row["LastModifiedDate"] == DBNull.Value)) {
                        // Written as UtcNow directly, matching the UTC form the LastModifiedDate
                        // setter stores.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    
                    if ((this.Row["MessageControlID"] == DBNull.Value)) {
                        this.Row["MessageControlID"] = 0;
                    }
                } );
            }
            // Each name passed here is also used to fetch the RelationInfo from EntityMap, so it
            // must match the map's relation key. The error relation passes Rule.Cascade as its
            // second rule, the tracking relation passes SetNull twice, and the view relation
            // passes None twice.
            _HL7MessageErrorHL7Message = new HL7MessageErrorRelation(this, "HL7MessageErrorHL7Message", Rule.None, Rule.Cascade);
            this.AddRelation<HL7MessageError>("HL7MessageErrorHL7Message", this.EntityMap.GetRelationInfo("HL7MessageErrorHL7Message"), _HL7MessageErrorHL7Message);
            _HL7MessageTrackingHL7Message = new HL7MessageTrackingRelation(this, "HL7MessageTrackingHL7Message", Rule.SetNull, Rule.SetNull);
            this.AddRelation<HL7MessageTracking>("HL7MessageTrackingHL7Message", this.EntityMap.GetRelationInfo("HL7MessageTrackingHL7Message"), _HL7MessageTrackingHL7Message);
            _HL7MessagesViewHL7Message = new HL7MessagesViewRelation(this, "HL7MessagesViewHL7Message", Rule.None, Rule.None);
            this.AddRelation<HL7MessagesView>("HL7MessagesViewHL7Message", this.EntityMap.GetRelationInfo("HL7MessagesViewHL7Message"), _HL7MessagesViewHL7Message);
            // Registered without a relation object; the HL7PartnerMessage properties resolve it
            // from the HL7PartnerMessageUid column instead.
            this.AddRelation("HL7PartnerMessage", this.EntityMap.GetRelationInfo("HL7PartnerMessage"));
        }
        
        public virtual System.Guid HL7MessageUid {
            get {
                return this.GetRowValue<System.Guid>("HL7MessageUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("HL7MessageUid", value, true);
            }
        }
        
        /// <summary>
        /// A HL7 MESSAGE CALL
        /// </summary>
        public virtual System.Guid HL7PartnerMessageUid {
            get {
                return this.GetRowValue<System.Guid>("HL7PartnerMessageUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("HL7PartnerMessageUid", value, false);
            }
        }
        
        /// <summary>
        /// The Hl7 xml message
        /// </summary>
        public virtual string XmlMessage {
            get {
                return this.GetRowValue<string>("XmlMessage", false);
            }
            set {
                this.SetRowValue<string>("XmlMessage", value, false);
            }
        }
        
        /// <summary>
        /// The Hl7 raw message
        /// </summary>
        public virtual string RawMessage {
            get {
                return this.GetRowValue<string>("RawMessage", false);
            }
            set {
                this.SetRowValue<string>("RawMessage", value, false);
            }
        }
        
        /// <summary>
        /// Tells if the message is complete
        /// </summary>
        public virtual int Status {
            get {
                return this.GetRowValue<int>("Status", true);
            }
            set {
                this.SetRowValue<int>("Status", value, true);
            }
        }
        
        /// <summary>
        /// The time the message should retry processing
        /// </summary>
        public virtual System.DateTime RetryTime {
            // DateTime.MinValue is returned unchanged, so it is never shifted by a zone offset.
            // Other values are treated as UTC and converted to local time. For example, a stored
            // 12:00 reads as 14:00 on a machine at UTC+2.
            get {
                DateTime utc = this.GetRowValue<DateTime>("RetryTime", false);
                if ((utc == DateTime.MinValue)) {
                    return utc;
                }
                return utc.ToLocalTime();
            }
            set {
                DateTime date = ((DateTime)(Convert.ChangeType(value, typeof(DateTime))));
                // The inverse of the getter: a local 14:00 at UTC+2 is stored as 12:00. MinValue
                // is stored as is.
                this.SetRowValue<DateTime>("RetryTime", ((date == DateTime.MinValue) ? date : date.ToUniversalTime()), false);
            }
        }
        
        /// <summary>
        /// The time the message should retry processing
        /// </summary>
        public virtual System.Nullable<System.DateTime> RetryTimeNull {
            // Reads the raw column under the read lock to tell DBNull, which is returned as null,
            // apart from a stored value, which goes through RetryTime and so comes back in local
            // time.
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, () => {
                    object value = this.Row["RetryTime"];
                    if ((value == DBNull.Value)) {
                        return null;
                    }
                    return this.RetryTime;
                } );
            }
            set {
                // Null writes DBNull straight into the row; any other value goes through RetryTime
                // so the UTC conversion still applies.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (!value.HasValue) {
                        this.Row["RetryTime"] = DBNull.Value;
                        return;
                    }
                    this.RetryTime = value.Value;
                } );
            }
        }
        
        /// <summary>
        /// Time in minutes to add to RetryTime on reprocessing an incomplete
        /// </summary>
        public virtual int RetryMinutes {
            get {
                return this.GetRowValue<int>("RetryMinutes", true);
            }
            set {
                this.SetRowValue<int>("RetryMinutes", value, true);
            }
        }
        
        /// <summary>
        /// DateTime of last table update in UTC
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            // Same conversion as RetryTime: stored UTC is returned as local time, and MinValue
            // passes through untouched.
            get {
                DateTime utc = this.GetRowValue<DateTime>("LastModifiedDate", true);
                if ((utc == DateTime.MinValue)) {
                    return utc;
                }
                return utc.ToLocalTime();
            }
            set {
                DateTime date = ((DateTime)(Convert.ChangeType(value, typeof(DateTime))));
                this.SetRowValue<DateTime>("LastModifiedDate", ((date == DateTime.MinValue) ? date : date.ToUniversalTime()), true);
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
        /// The MSH.10 Control ID assigned to the message
        /// </summary>
        public virtual int MessageControlID {
            get {
                return this.GetRowValue<int>("MessageControlID", true);
            }
            set {
                this.SetRowValue<int>("MessageControlID", value, true);
            }
        }
        
        public virtual System.Guid PatientUid {
            get {
                return this.GetRowValue<System.Guid>("PatientUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("PatientUid", value, false);
            }
        }
        
        public virtual System.Guid ProviderUid {
            get {
                return this.GetRowValue<System.Guid>("ProviderUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("ProviderUid", value, false);
            }
        }
        
        public virtual System.Guid ServiceSiteUid {
            get {
                return this.GetRowValue<System.Guid>("ServiceSiteUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("ServiceSiteUid", value, false);
            }
        }
        
        public virtual string OriginalAtoXml {
            get {
                return this.GetRowValue<string>("OriginalAtoXml", false);
            }
            set {
                this.SetRowValue<string>("OriginalAtoXml", value, false);
            }
        }
        
        public virtual System.Guid OriginalObjectUid {
            get {
                return this.GetRowValue<System.Guid>("OriginalObjectUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("OriginalObjectUid", value, false);
            }
        }
        
        public virtual string OriginalObjectType {
            get {
                return this.GetRowValue<string>("OriginalObjectType", false);
            }
            set {
                this.SetRowValue<string>("OriginalObjectType", value, false);
            }
        }
        
        public virtual string OriginalActionType {
            get {
                return this.GetRowValue<string>("OriginalActionType", false);
            }
            set {
                this.SetRowValue<string>("OriginalActionType", value, false);
            }
        }
        
        /// <summary>
        /// A HL7 MESSAGE CALL
        /// </summary>
        public virtual HL7PartnerMessage HL7PartnerMessage {
            get {
                // Only the foreign key read is done under the read lock; DBNull gives null, and
                // any other key is resolved through GetRelatedObject under the registered
                // HL7PartnerMessage relation.
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["HL7PartnerMessageUid"];
                } );
                if ((value != DBNull.Value)) {
                    return ((HL7PartnerMessage)(this.GetRelatedObject("HL7PartnerMessage", value)));
                }
                return null;
            }
            set {
                // SetRelatedObject receives both the local and the remote column name,
                // HL7PartnerMessageUid on each side.
                this.SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid");
            }
        }
        
        /// <summary>
        /// A HL7 MESSAGE CALL
        /// </summary>
        public virtual HL7PartnerMessage HL7PartnerMessagePreferred {
            get {
                // Unlike HL7PartnerMessage, this loads through Context.GetObjectFromTable with
                // LoadRules.Preferred, and does so while still holding the read lock; DBNull gives
                // null.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object uid = this.Row["HL7PartnerMessageUid"];
                    if ((uid != DBNull.Value)) {
                        return this.Context.GetObjectFromTable<HL7PartnerMessage>(uid, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                } );
            }
            set {
                this.SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid");
            }
        }
        
        public HL7MessageErrorRelation HL7MessageErrorHL7Message {
            get {
                return _HL7MessageErrorHL7Message;
            }
        }
        
        public HL7MessageTrackingRelation HL7MessageTrackingHL7Message {
            get {
                return _HL7MessageTrackingHL7Message;
            }
        }
        
        public HL7MessagesViewRelation HL7MessagesViewHL7Message {
            get {
                return _HL7MessagesViewHL7Message;
            }
        }
        
        public override bool IsDBNullValue(string propName) {
            // Every check runs under the table read lock. An unknown name, including the relation
            // name HL7PartnerMessage, returns false rather than reaching the base class.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName) {
                    case "HL7MessageUid":
                        return (this.Row["HL7MessageUid"] == DBNull.Value);
                    case "HL7PartnerMessageUid":
                        return (this.Row["HL7PartnerMessageUid"] == DBNull.Value);
                    case "XmlMessage":
                        return (this.Row["XmlMessage"] == DBNull.Value);
                    case "RawMessage":
                        return (this.Row["RawMessage"] == DBNull.Value);
                    case "Status":
                        return (this.Row["Status"] == DBNull.Value);
                    case "RetryTime":
                        return (this.Row["RetryTime"] == DBNull.Value);
                    case "RetryMinutes":
                        return (this.Row["RetryMinutes"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (this.Row["LastModifiedDate"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (this.Row["LastModifiedByUid"] == DBNull.Value);
                    case "MessageControlID":
                        return (this.Row["MessageControlID"] == DBNull.Value);
                    case "PatientUid":
                        return (this.Row["PatientUid"] == DBNull.Value);
                    case "ProviderUid":
                        return (this.Row["ProviderUid"] == DBNull.Value);
                    case "ServiceSiteUid":
                        return (this.Row["ServiceSiteUid"] == DBNull.Value);
                    case "OriginalAtoXml":
                        return (this.Row["OriginalAtoXml"] == DBNull.Value);
                    case "OriginalObjectUid":
                        return (this.Row["OriginalObjectUid"] == DBNull.Value);
                    case "OriginalObjectType":
                        return (this.Row["OriginalObjectType"] == DBNull.Value);
                    case "OriginalActionType":
                        return (this.Row["OriginalActionType"] == DBNull.Value);
                }
                return false;
            } );
        }
        
        /// <summary>
        /// Returns true if all required properties of the object are set.
        /// </summary>
        public override bool IsComplete {
            get {
                // Checks the four columns the constructor defaults besides LastModifiedDate. For a
                // newly created object these start filled, so the result turns false only if one
                // is later set to DBNull, for example by SetProperty with null.
                return (((((this.Row["HL7MessageUid"] != DBNull.Value) 
                            && (this.Row["Status"] != DBNull.Value)) 
                            && (this.Row["RetryMinutes"] != DBNull.Value)) 
                            && (this.Row["MessageControlID"] != DBNull.Value)));
            }
        }

        /// <summary>
        /// Nullable non-Guid columns return null on DBNull instead of calling the typed getter.
        /// Guid columns always go through their typed getter, so their DBNull result is whatever
        /// GetRowValue gives. RetryTime and LastModifiedDate come back in local time.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "HL7MessageUid":
                    return this.HL7MessageUid;
                case "HL7PartnerMessageUid":
                    return this.HL7PartnerMessageUid;
                case "XmlMessage":
                    if ((this.Row["XmlMessage"] == DBNull.Value)) {
                        return null;
                    }
                    return this.XmlMessage;
                case "RawMessage":
                    if ((this.Row["RawMessage"] == DBNull.Value)) {
                        return null;
                    }
                    return this.RawMessage;
                case "Status":
                    if ((this.Row["Status"] == DBNull.Value)) {
                        return null;
                    }
                    return this.Status;
                case "RetryTime":
                    if ((this.Row["RetryTime"] == DBNull.Value)) {
                        return null;
                    }
                    return this.RetryTime;
                case "RetryMinutes":
                    if ((this.Row["RetryMinutes"] == DBNull.Value)) {
                        return null;
                    }
                    return this.RetryMinutes;
                case "LastModifiedDate":
                    if ((this.Row["LastModifiedDate"] == DBNull.Value)) {
                        return null;
                    }
                    return this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "MessageControlID":
                    if ((this.Row["MessageControlID"] == DBNull.Value)) {
                        return null;
                    }
                    return this.MessageControlID;
                case "PatientUid":
                    return this.PatientUid;
                case "ProviderUid":
                    return this.ProviderUid;
                case "ServiceSiteUid":
                    return this.ServiceSiteUid;
                case "OriginalAtoXml":
                    if ((this.Row["OriginalAtoXml"] == DBNull.Value)) {
                        return null;
                    }
                    return this.OriginalAtoXml;
                case "OriginalObjectUid":
                    return this.OriginalObjectUid;
                case "OriginalObjectType":
                    if ((this.Row["OriginalObjectType"] == DBNull.Value)) {
                        return null;
                    }
                    return this.OriginalObjectType;
                case "OriginalActionType":
                    if ((this.Row["OriginalActionType"] == DBNull.Value)) {
                        return null;
                    }
                    return this.OriginalActionType;
                // Returns the related object, or null when the foreign key is DBNull; other
                // unknown names fall to the base class.
                case "HL7PartnerMessage":
                    return this.HL7PartnerMessage;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Non-null values are passed through Convert.ChangeType, so the string "5" for Status
        /// becomes 5, while "abc" throws. Guid columns turn null into Guid.Empty and go through
        /// their setter, so they cannot be set to DBNull here. Other columns write DBNull directly
        /// under the write lock when given null, bypassing their typed setter.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "HL7MessageUid":
                    // Convert.ChangeType returns a Guid unchanged but cannot convert a string to
                    // Guid, so only Guid values or null succeed for these columns.
                    this.HL7MessageUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "HL7PartnerMessageUid":
                    this.HL7PartnerMessageUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "XmlMessage":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (this.Row["XmlMessage"] = DBNull.Value));
                        return;
                    }
                    this.XmlMessage = ((string)(Convert.ChangeType(value, typeof(string))));
                    return;
                case "RawMessage":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (this.Row["RawMessage"] = DBNull.Value));
                        return;
                    }
                    this.RawMessage = ((string)(Convert.ChangeType(value, typeof(string))));
                    return;
                case "Status":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (this.Row["Status"] = DBNull.Value));
                        return;
                    }
                    this.Status = ((int)(Convert.ChangeType(value, typeof(int))));
                    return;
                case "RetryTime":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (this.Row["RetryTime"] = DBNull.Value));
                        return;
                    }
                    // Goes through the RetryTime setter so the local value is stored as UTC;
                    // LastModifiedDate below does the same.
                    this.RetryTime = (DateTime)(Convert.ChangeType(value, typeof(DateTime)));
                    return;
                case "RetryMinutes":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (this.Row["RetryMinutes"] = DBNull.Value));
                        return;
                    }
                    this.RetryMinutes = ((int)(Convert.ChangeType(value, typeof(int))));
                    return;
                case "LastModifiedDate":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (this.Row["LastModifiedDate"] = DBNull.Value));
                        return;
                    }
                    this.LastModifiedDate = (DateTime)(Convert.ChangeType(value, typeof(DateTime)));
                    return;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "MessageControlID":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (this.Row["MessageControlID"] = DBNull.Value));
                        return;
                    }
                    this.MessageControlID = ((int)(Convert.ChangeType(value, typeof(int))));
                    return;
                case "PatientUid":
                    this.PatientUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "ProviderUid":
                    this.ProviderUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "ServiceSiteUid":
                    this.ServiceSiteUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "OriginalAtoXml":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (this.Row["OriginalAtoXml"] = DBNull.Value));
                        return;
                    }
                    this.OriginalAtoXml = ((string)(Convert.ChangeType(value, typeof(string))));
                    return;
                case "OriginalObjectUid":
                    this.OriginalObjectUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "OriginalObjectType":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (this.Row["OriginalObjectType"] = DBNull.Value));
                        return;
                    }
                    this.OriginalObjectType = ((string)(Convert.ChangeType(value, typeof(string))));
                    return;
                case "OriginalActionType":
                    if ((value == null)) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (this.Row["OriginalActionType"] = DBNull.Value));
                        return;
                    }
                    this.OriginalActionType = ((string)(Convert.ChangeType(value, typeof(string))));
                    return;
                // Names not handled above, including HL7PartnerMessage, are passed to the base
                // class.
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }
    }
}
