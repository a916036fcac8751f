/*
 * Maps one transmission row of a DataTable to typed properties and links it to three related
 * records through foreign-key columns. Each scalar property reads and writes its own column
 * through GetRowValue and SetRowValue. Each relation property resolves a related object from its
 * key column. New rows get defaults in the constructor, and date columns are stored in UTC and
 * shown in local time. IsDBNullValue, GetProperty and SetProperty give access to the same columns
 * by name. The constructor, the relation getters, IsDBNullValue and the null branches of
 * SetProperty touch Row inside EntityObjectLock calls keyed by the table name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity for TransmissionData. Each column name is repeated as a literal in the
    /// constructor defaults, the typed property, IsDBNullValue, IsComplete (for required columns),
    /// GetProperty and SetProperty, so renaming a column means changing every one of those places.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TransmissionDataBase : EntityObject<TransmissionData>
    {
        /// <summary>
        /// Wraps an existing DataRow in the given context and registers the three relations;
        /// defaults are written only for rows the base reports as IsCreated, so rows loaded from
        /// the store keep the values they came with.
        /// </summary>
        public TransmissionDataBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // The defaults are written inside the table's write lock, the same lock name that
                // the relation getters and IsDBNullValue read under.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // Each default is applied only while the column is still DBNull, so a value
                    // put on the row before construction wins; for example, a row created with a
                    // TransmissionDataUid already assigned keeps it instead of getting a new Guid.
                    if (Row["TransmissionDataUid"] == DBNull.Value) Row["TransmissionDataUid"] = Guid.NewGuid();
                    if (Row["TransmissionType"] == DBNull.Value) Row["TransmissionType"] = "Unknown";
                    // After these lines every column that IsComplete checks is non-null, so a
                    // freshly created row already counts as complete.
                    if (Row["MessageProcessed"] == DBNull.Value) Row["MessageProcessed"] = false;
                    if (Row["IsUploadComplete"] == DBNull.Value) Row["IsUploadComplete"] = false;
                    if (Row["IsDownloadComplete"] == DBNull.Value) Row["IsDownloadComplete"] = false;
                    // Both dates are stamped with DateTime.UtcNow because the date properties
                    // treat stored values as UTC and convert them to local time on read.
                    if (Row["TransmissionReceivedDate"] == DBNull.Value) Row["TransmissionReceivedDate"] = DateTime.UtcNow;
                    if (Row["IsError"] == DBNull.Value) Row["IsError"] = false;
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // define relations to other EntityObjects
            this.AddRelation("EligibilityRequest", this.EntityMap.GetRelationInfo("EligibilityRequest"));
            this.AddRelation("HL7Partner", this.EntityMap.GetRelationInfo("HL7Partner"));
            this.AddRelation("ClaimClearingHouse", this.EntityMap.GetRelationInfo("ClaimClearingHouse"));
        }

        /// <summary>
        /// Primary key column; the setter is marked not nullable, and SetProperty maps a null value
        /// to Guid.Empty rather than writing DBNull.
        /// </summary>
        public virtual Guid TransmissionDataUid
        {
            get { return GetRowValue<Guid>("TransmissionDataUid", false); }
            set { SetRowValue<Guid>("TransmissionDataUid", value, true); /* not nullable */ }
        }

        public virtual string TransmissionType
        {
            get { return GetRowValue<string>("TransmissionType", true); }
            set { SetRowValue<string>("TransmissionType", value, true); /* not nullable */ }
        }

        public virtual bool MessageProcessed
        {
            get { return GetRowValue<bool>("MessageProcessed", true); }
            set { SetRowValue<bool>("MessageProcessed", value, true); /* not nullable */ }
        }

        /// <summary>
        /// Optional columns like this one pass false to both GetRowValue and SetRowValue;
        /// SetProperty with a null value writes DBNull to them directly.
        /// </summary>
        public virtual string RequestId
        {
            get { return GetRowValue<string>("RequestId", false); }
            set { SetRowValue<string>("RequestId", value, false); }
        }

        /// <summary>
        /// GetProperty returns Guid columns like this one directly, without the DBNull check it
        /// applies to strings, flags and dates.
        /// </summary>
        public virtual Guid ClaimBatchUid
        {
            get { return GetRowValue<Guid>("ClaimBatchUid", false); }
            set { SetRowValue<Guid>("ClaimBatchUid", value, false); }
        }

        /// <summary>
        /// Foreign key read by both EligibilityRequest getters below; setting either relation
        /// property writes to this column through SetRelatedObject.
        /// </summary>
        public virtual Guid EligibilityRequestUid
        {
            get { return GetRowValue<Guid>("EligibilityRequestUid", false); }
            set { SetRowValue<Guid>("EligibilityRequestUid", value, false); }
        }

        public virtual string Filename
        {
            get { return GetRowValue<string>("Filename", false); }
            set { SetRowValue<string>("Filename", value, false); }
        }

        public virtual string Description
        {
            get { return GetRowValue<string>("Description", false); }
            set { SetRowValue<string>("Description", value, false); }
        }

        public virtual string RawMessage
        {
            get { return GetRowValue<string>("RawMessage", false); }
            set { SetRowValue<string>("RawMessage", value, false); }
        }

        public virtual string DataContent
        {
            get { return GetRowValue<string>("DataContent", false); }
            set { SetRowValue<string>("DataContent", value, false); }
        }

        public virtual bool IsUploadComplete
        {
            get { return GetRowValue<bool>("IsUploadComplete", true); }
            set { SetRowValue<bool>("IsUploadComplete", value, true); /* not nullable */ }
        }

        public virtual bool IsDownloadComplete
        {
            get { return GetRowValue<bool>("IsDownloadComplete", true); }
            set { SetRowValue<bool>("IsDownloadComplete", value, true); /* not nullable */ }
        }

        /// <summary>
        /// Stored in UTC and exposed in local time; DateTime.MinValue is passed through unconverted
        /// in both directions, so an unset value stays MinValue instead of being shifted by the
        /// time-zone offset.
        /// </summary>
        public virtual System.DateTime TransmissionReceivedDate
        {
            // Example: with a local offset of +02:00, a stored 08:00 is returned as 10:00.
            get { var v = GetRowValue<DateTime>("TransmissionReceivedDate", true); return v == DateTime.MinValue ? v : v.ToLocalTime(); }
            // Convert.ChangeType leaves a DateTime unchanged; ToUniversalTime treats a value of
            // Kind Local or Unspecified as local, so 10:00 at +02:00 is stored as 08:00, while a
            // value of Kind Utc is stored as it is.
            set { var v = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("TransmissionReceivedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true); /* not nullable */ }
        }

        public virtual bool IsError
        {
            get { return GetRowValue<bool>("IsError", true); }
            set { SetRowValue<bool>("IsError", value, true); /* not nullable */ }
        }

        public virtual string LastError
        {
            get { return GetRowValue<string>("LastError", false); }
            set { SetRowValue<string>("LastError", value, false); }
        }

        /// <summary>
        /// Uses the same UTC-stored, local-read handling as TransmissionReceivedDate, including the
        /// MinValue pass-through.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get { var v = GetRowValue<DateTime>("LastModifiedDate", true); return v == DateTime.MinValue ? v : v.ToLocalTime(); }
            set { var v = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true); /* not nullable */ }
        }

        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        public virtual Guid ClaimClearingHouseUid
        {
            get { return GetRowValue<Guid>("ClaimClearingHouseUid", false); }
            set { SetRowValue<Guid>("ClaimClearingHouseUid", value, false); }
        }

        /// <summary>
        /// Foreign key behind the HL7Partner relation properties.
        /// </summary>
        public virtual Guid HL7PartnerUid
        {
            get { return GetRowValue<Guid>("HL7PartnerUid", false); }
            set { SetRowValue<Guid>("HL7PartnerUid", value, false); }
        }

        public virtual string ProcessingData
        {
            get { return GetRowValue<string>("ProcessingData", false); }
            set { SetRowValue<string>("ProcessingData", value, false); }
        }

        #region EligibilityRequest

        /// <summary>
        /// Resolves the related object through GetRelatedObject, using the relation name registered
        /// in the constructor; returns null when the foreign-key column is DBNull.
        /// </summary>
        public virtual EligibilityRequest EligibilityRequest
        {
            get
            {
                // Only the key is read under the read lock; the lookup itself runs after the lock
                // has been released.
                object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["EligibilityRequestUid"]);
                if (key != DBNull.Value) return (EligibilityRequest)GetRelatedObject("EligibilityRequest", key);
                return null;
            }
            // Passes the foreign-key column name and the related entity's id name, which are the
            // same string here.
            set { SetRelatedObject(value, "EligibilityRequestUid", "EligibilityRequestUid"); /* relation foreignKey and entityIdName */ }
        }

        /// <summary>
        /// returns EntityObject that can be cast to "EligibilityRequest" EntityObject using ObjectFactory.GetObject or "as EligibilityRequest"
        /// will returned object be of type EntityObject
        /// </summary>
        public virtual EligibilityRequest EligibilityRequestPreferred
        {
            get
            {
                // Unlike the plain getter, this one loads through Context.GetObjectFromTable with
                // LoadRules.Preferred and performs the whole lookup inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {
                    object pk = Row["EligibilityRequestUid"];
                    if (pk != DBNull.Value)
                        return Context.GetObjectFromTable<EligibilityRequest>(pk, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set { SetRelatedObject(value, "EligibilityRequestUid", "EligibilityRequestUid"); /* relation foreignKey and entityIdName */ }
        }

        #endregion

        #region HL7Partner

        public virtual HL7Partner HL7Partner
        {
            get
            {
                // Works like the EligibilityRequest getter: the key is read under the lock, and
                // null is returned for a DBNull key.
                object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HL7PartnerUid"]);
                if (key != DBNull.Value) return (HL7Partner)GetRelatedObject("HL7Partner", key);
                return null;
            }
            set { SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid"); /* relation foreignKey and entityIdName */ }
        }

        /// <summary>
        /// returns EntityObject that can be cast to "HL7Partner" EntityObject using ObjectFactory.GetObject or "as HL7Partner"
        /// will returned object be of type EntityObject
        /// </summary>
        public virtual HL7Partner HL7PartnerPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {
                    object pk = Row["HL7PartnerUid"];
                    if (pk != DBNull.Value)
                        return Context.GetObjectFromTable<HL7Partner>(pk, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set { SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid"); /* relation foreignKey and entityIdName */ }
        }

        #endregion

        #region ClaimClearingHouse

        /// <summary>
        /// Typed as ListClaimClearingHouse and keyed by ClaimClearingHouseUid; the getter casts the
        /// result of GetRelatedObject directly, so a non-null result of another type throws
        /// InvalidCastException.
        /// </summary>
        public virtual ListClaimClearingHouse ClaimClearingHouse
        {
            get
            {
                object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClaimClearingHouseUid"]);
                if (key != DBNull.Value) return (ListClaimClearingHouse)GetRelatedObject("ListClaimClearingHouse", key);
                return null;
            }
            set { SetRelatedObject(value, "ClaimClearingHouseUid", "ClaimClearingHouseUid"); /* relation foreignKey and entityIdName */ }
        }

        /// <summary>
        /// returns EntityObject that can be cast to "ListClaimClearingHouse" EntityObject using ObjectFactory.GetObject or "as ListClaimClearingHouse"
        /// will returned object be of type EntityObject
        /// </summary>
        public virtual ListClaimClearingHouse ClaimClearingHousePreferred
        {
            get
            {
                // Preferred load of ListClaimClearingHouse, done entirely inside the read lock, as
                // in the other Preferred getters.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {
                    object pk = Row["ClaimClearingHouseUid"];
                    if (pk != DBNull.Value)
                        return Context.GetObjectFromTable<ListClaimClearingHouse>(pk, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set { SetRelatedObject(value, "ClaimClearingHouseUid", "ClaimClearingHouseUid"); /* relation foreignKey and entityIdName */ }
        }

        #endregion

        #region Properties + Methods

        /// <summary>
        /// checks whether given property has DBNull.Value as its value
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Runs under the table's read lock; names are matched exactly and case-sensitively,
            // and relation names or unknown names fall to the default and report false instead of
            // throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {
                switch (propName)
                {
                    case "TransmissionDataUid": return Row["TransmissionDataUid"] == DBNull.Value;
                    case "TransmissionType": return Row["TransmissionType"] == DBNull.Value;
                    case "MessageProcessed": return Row["MessageProcessed"] == DBNull.Value;
                    case "RequestId": return Row["RequestId"] == DBNull.Value;
                    case "ClaimBatchUid": return Row["ClaimBatchUid"] == DBNull.Value;
                    case "EligibilityRequestUid": return Row["EligibilityRequestUid"] == DBNull.Value;
                    case "Filename": return Row["Filename"] == DBNull.Value;
                    case "Description": return Row["Description"] == DBNull.Value;
                    case "RawMessage": return Row["RawMessage"] == DBNull.Value;
                    case "DataContent": return Row["DataContent"] == DBNull.Value;
                    case "IsUploadComplete": return Row["IsUploadComplete"] == DBNull.Value;
                    case "IsDownloadComplete": return Row["IsDownloadComplete"] == DBNull.Value;
                    case "TransmissionReceivedDate": return Row["TransmissionReceivedDate"] == DBNull.Value;
                    case "IsError": return Row["IsError"] == DBNull.Value;
                    case "LastError": return Row["LastError"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "ClaimClearingHouseUid": return Row["ClaimClearingHouseUid"] == DBNull.Value;
                    case "HL7PartnerUid": return Row["HL7PartnerUid"] == DBNull.Value;
                    case "ProcessingData": return Row["ProcessingData"] == DBNull.Value;
                    default: return false;
                }
            });
        }

        /// <summary>
        /// checks whether all not-nullable fields have valid values (not DBNull.Value)
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // True only when these seven columns are non-DBNull; the optional columns and
                // LastModifiedDate are not examined, so a row with only these seven set counts as
                // complete.
                return Row["TransmissionDataUid"] != DBNull.Value && Row["TransmissionType"] != DBNull.Value
                             && Row["MessageProcessed"] != DBNull.Value && Row["IsUploadComplete"] != DBNull.Value
                             && Row["IsDownloadComplete"] != DBNull.Value && Row["TransmissionReceivedDate"] != DBNull.Value
                             && Row["IsError"] != DBNull.Value;
            }
        }

        /// <summary>
        /// gets value of the property
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Returns boxed values by name. String, bool and date columns are checked for DBNull
            // first and return null, so callers can tell an unset flag from false; for example, a
            // DBNull IsError yields null while a stored false yields false.
            switch (propName)
            {
                // Guid columns skip the DBNull check and return whatever their property returns.
                case "TransmissionDataUid": return TransmissionDataUid;
                case "TransmissionType":
                    {
                        if (Row["TransmissionType"] == DBNull.Value)
                            return null;
                        else
                            return TransmissionType;
                    }
                case "MessageProcessed":
                    {
                        if (Row["MessageProcessed"] == DBNull.Value)
                            return null;
                        else
                            return MessageProcessed;
                    }
                case "RequestId":
                    {
                        if (Row["RequestId"] == DBNull.Value)
                            return null;
                        else
                            return RequestId;
                    }
                case "ClaimBatchUid": return ClaimBatchUid;
                case "EligibilityRequestUid": return EligibilityRequestUid;
                case "Filename":
                    {
                        if (Row["Filename"] == DBNull.Value)
                            return null;
                        else
                            return Filename;
                    }
                case "Description":
                    {
                        if (Row["Description"] == DBNull.Value)
                            return null;
                        else
                            return Description;
                    }
                case "RawMessage":
                    {
                        if (Row["RawMessage"] == DBNull.Value)
                            return null;
                        else
                            return RawMessage;
                    }
                case "DataContent":
                    {
                        if (Row["DataContent"] == DBNull.Value)
                            return null;
                        else
                            return DataContent;
                    }
                case "IsUploadComplete":
                    {
                        if (Row["IsUploadComplete"] == DBNull.Value)
                            return null;
                        else
                            return IsUploadComplete;
                    }
                case "IsDownloadComplete":
                    {
                        if (Row["IsDownloadComplete"] == DBNull.Value)
                            return null;
                        else
                            return IsDownloadComplete;
                    }
                // The DBNull check reads the raw column; a non-null value comes back through the
                // property and is therefore already converted to local time.
                case "TransmissionReceivedDate":
                    {
                        if (Row["TransmissionReceivedDate"] == DBNull.Value)
                            return null;
                        else
                            return TransmissionReceivedDate;
                    }
                case "IsError":
                    {
                        if (Row["IsError"] == DBNull.Value)
                            return null;
                        else
                            return IsError;
                    }
                case "LastError":
                    {
                        if (Row["LastError"] == DBNull.Value)
                            return null;
                        else
                            return LastError;
                    }
                case "LastModifiedDate":
                    {
                        if (Row["LastModifiedDate"] == DBNull.Value)
                            return null;
                        else
                            return LastModifiedDate;
                    }
                case "LastModifiedByUid": return LastModifiedByUid;
                case "ClaimClearingHouseUid": return ClaimClearingHouseUid;
                case "HL7PartnerUid": return HL7PartnerUid;
                case "ProcessingData":
                    {
                        if (Row["ProcessingData"] == DBNull.Value)
                            return null;
                        else
                            return ProcessingData;
                    }
                // Relation names return the related object, or null when its key column is DBNull.
                case "EligibilityRequest": return EligibilityRequest;
                case "HL7Partner": return HL7Partner;
                case "ClaimClearingHouse": return ClaimClearingHouse;
                default:
                    // Names not handled here, matched exactly as spelled, are passed to the base
                    // class.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// sets given property to "value"
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Sets a value by name. Null on a string, bool or date column writes DBNull directly
            // under the write lock and bypasses the typed setter. Any other value is converted
            // with Convert.ChangeType and goes through the setter.
            switch (propName)
            {
                // Guid columns never receive DBNull here: null becomes Guid.Empty before
                // conversion, and a Guid value passes through Convert.ChangeType unchanged.
                case "TransmissionDataUid": TransmissionDataUid = (Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(Guid)); break;
                case "TransmissionType":
                    {
                        // Writing DBNull to a required column such as this one makes IsComplete
                        // return false until the column is set again.
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TransmissionType"] = DBNull.Value; });
                        else TransmissionType = (string)Convert.ChangeType(value, typeof(string));
                        break;
                    }
                // Bool conversion follows Convert.ChangeType: the int 0 gives false and any other
                // int gives true, the string "True" parses to true, and a string such as "yes"
                // throws FormatException.
                case "MessageProcessed":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MessageProcessed"] = DBNull.Value; });
                        else MessageProcessed = (bool)Convert.ChangeType(value, typeof(bool));
                        break;
                    }
                case "RequestId":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequestId"] = DBNull.Value; });
                        else RequestId = (string)Convert.ChangeType(value, typeof(string));
                        break;
                    }
                case "ClaimBatchUid": ClaimBatchUid = (Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(Guid)); break;
                case "EligibilityRequestUid": EligibilityRequestUid = (Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(Guid)); break;
                case "Filename":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Filename"] = DBNull.Value; });
                        else Filename = (string)Convert.ChangeType(value, typeof(string));
                        break;
                    }
                case "Description":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Description"] = DBNull.Value; });
                        else Description = (string)Convert.ChangeType(value, typeof(string));
                        break;
                    }
                case "RawMessage":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RawMessage"] = DBNull.Value; });
                        else RawMessage = (string)Convert.ChangeType(value, typeof(string));
                        break;
                    }
                case "DataContent":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DataContent"] = DBNull.Value; });
                        else DataContent = (string)Convert.ChangeType(value, typeof(string));
                        break;
                    }
                case "IsUploadComplete":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsUploadComplete"] = DBNull.Value; });
                        else IsUploadComplete = (bool)Convert.ChangeType(value, typeof(bool));
                        break;
                    }
                case "IsDownloadComplete":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsDownloadComplete"] = DBNull.Value; });
                        else IsDownloadComplete = (bool)Convert.ChangeType(value, typeof(bool));
                        break;
                    }
                case "TransmissionReceivedDate":
                    {
                        // A non-null value goes through the TransmissionReceivedDate setter and is
                        // stored in UTC; a string is parsed by Convert.ChangeType using the
                        // current culture.
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TransmissionReceivedDate"] = DBNull.Value; });
                        else TransmissionReceivedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                        break;
                    }
                case "IsError":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsError"] = DBNull.Value; });
                        else IsError = (bool)Convert.ChangeType(value, typeof(bool));
                        break;
                    }
                case "LastError":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastError"] = DBNull.Value; });
                        else LastError = (string)Convert.ChangeType(value, typeof(string));
                        break;
                    }
                case "LastModifiedDate":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                        else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                        break;
                    }
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(Guid)); break;
                case "ClaimClearingHouseUid": ClaimClearingHouseUid = (Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(Guid)); break;
                case "HL7PartnerUid": HL7PartnerUid = (Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(Guid)); break;
                case "ProcessingData":
                    {
                        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ProcessingData"] = DBNull.Value; });
                        else ProcessingData = (string)Convert.ChangeType(value, typeof(string));
                        break;
                    }
                default:
                    // Any name not listed, including the three relation names, is handed to the
                    // base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion
    }
}
