/*
 * Wraps one DataRow of the ERAClaimPaymentInfoError table as a typed entity. Each property reads
 * or writes its column through GetRowValue and SetRowValue, and the by-name GetProperty,
 * SetProperty and IsDBNullValue route to the same columns. For newly created rows, the constructor
 * fills in a fresh Guid key and a UTC timestamp under the table's write lock. LastModifiedDate is
 * stored in UTC and returned in local time. The ERAClaimPaymentInfo relation is registered on
 * every construction so the navigation properties can resolve the parent row from the
 * ERAClaimPaymentInfoUid foreign key.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class ERAClaimPaymentInfoErrorBase : EntityObject<ERAClaimPaymentInfoError>
    {
        public ERAClaimPaymentInfoErrorBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only when the context marks the row as newly created, so rows
            // loaded from the store keep their values. Each default is written only where the cell
            // still holds DBNull, so a key assigned before construction is kept.
            if (this.IsCreated)
            {
                // Add default values.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if (Row["ERAClaimPaymentInfoErrorUid"] == DBNull.Value) Row["ERAClaimPaymentInfoErrorUid"] = Guid.NewGuid();
                    // The timestamp is stored in UTC, matching the Utc DateTimeBehavior the map
                    // declares for this column; the getter converts it back to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    
                });
            }

            // Runs for new and loaded instances alike, so that GetRelatedObject in the
            // ERAClaimPaymentInfo getter can find the relation under this name.
            AddRelation("ERAClaimPaymentInfo", base.EntityMap.GetRelationInfo("ERAClaimPaymentInfo"));
        }

        public virtual System.Guid ERAClaimPaymentInfoErrorUid
        {
            get
            {
                return GetRowValue<System.Guid>("ERAClaimPaymentInfoErrorUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ERAClaimPaymentInfoErrorUid", value, true);
            }
        }

        public virtual System.Guid ERAClaimPaymentInfoUid
        {
            get
            {
                return GetRowValue<System.Guid>("ERAClaimPaymentInfoUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ERAClaimPaymentInfoUid", value, true);
            }
        }

        public virtual String ErrorText
        {
            get
            {
                return GetRowValue<String>("ErrorText", true);
            }
            set
            {
                SetRowValue<String>("ErrorText", value, true);
            }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // DateTime.MinValue is passed through unconverted, so an unset date is not shifted
                // by the local offset. Any other value is converted from stored UTC to local time;
                // for example, 12:00 UTC reads as 14:00 on a UTC+2 machine.
                DateTime localTime = this.GetRowValue<DateTime>("LastModifiedDate", true);
                return localTime != DateTime.MinValue ? localTime.ToLocalTime() : localTime;
            }
            set
            {
                // This is the inverse of the getter: local time is turned back to UTC before
                // storing, so 14:00 on a UTC+2 machine is stored as 12:00, while MinValue is
                // stored as it is.
                DateTime val = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<DateTime>("LastModifiedDate", val != DateTime.MinValue ? val.ToUniversalTime() : val, true);
            }
        }

        public virtual long Sequence
        {
            get
            {
                return GetRowValue<long>("Sequence", false);
            }
            set
            {
                SetRowValue<long>("Sequence", value, false);
            }
        }

        /// <summary>
        /// Nullable view of the nullable Sequence column. Reading checks the raw cell for DBNull
        /// under the read lock before calling Sequence. Writing null stores DBNull, and any other
        /// value goes through the Sequence setter.
        /// </summary>
        public virtual long? SequenceNull  
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<long?>(this.emap.TableName, delegate
                {
                    // The raw check is needed because Sequence returns a plain long and cannot
                    // report a missing value.
                    object v = Row["Sequence"]; if (v == DBNull.Value) return null; else return Sequence;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate
                {
                    if (value == null) Row["Sequence"] = DBNull.Value;  else Sequence = value.Value;
                }); 
            }
        }

        /// <summary>
        /// The foreign key is read under the read lock, and a DBNull key yields null without any
        /// lookup. Otherwise the parent is resolved through the relation registered in the
        /// constructor.
        /// </summary>
        public virtual ERAClaimPaymentInfo ERAClaimPaymentInfo
        { 
            get 
            {
                object fkvalue = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["ERAClaimPaymentInfoUid"]);
                if(fkvalue != DBNull.Value)
                {
                    return (ERAClaimPaymentInfo) GetRelatedObject("ERAClaimPaymentInfo", fkvalue);
                }
                return null;
            } 
            // Both navigation properties set the link the same way, through SetRelatedObject on
            // the ERAClaimPaymentInfoUid column.
            set { SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"); }
        }

        /// <summary>
        /// Reads the key and resolves it with Context.GetObjectFromTable inside a single read lock,
        /// instead of going through the registered relation; a DBNull key gives null.
        /// </summary>
        public virtual ERAClaimPaymentInfo ERAClaimPaymentInfoPreferred
        {
            get
            {                
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
                {
                    object fkvalue = Row["ERAClaimPaymentInfoUid"];
                    return fkvalue is DBNull ? null : this.Context.GetObjectFromTable<ERAClaimPaymentInfo>(fkvalue);
                });
            }
            set { SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"); }
        }

        /// <summary>
        /// Checks the cell under the read lock. Any name other than the five column names,
        /// including the relation name, returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
            {
                switch (propName)
                {
                    case "ERAClaimPaymentInfoErrorUid":
                        return (Row["ERAClaimPaymentInfoErrorUid"] == DBNull.Value);
                    case "ERAClaimPaymentInfoUid":
                        return (Row["ERAClaimPaymentInfoUid"] == DBNull.Value);
                    case "ErrorText":
                        return (Row["ErrorText"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    case "Sequence":
                        return (Row["Sequence"] == DBNull.Value);
                    default:
                        return false;
                }

            });
        }

        /// <summary>
        /// Returns true if all required fields are set to a value. False otherwise.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Only these three cells decide completeness; LastModifiedDate and Sequence are
                // not consulted here.
                if (
                        Row["ERAClaimPaymentInfoErrorUid"] != DBNull.Value &&
                        Row["ERAClaimPaymentInfoUid"] != DBNull.Value &&
                        Row["ErrorText"] != DBNull.Value)
                    return true;
                else
                    return false;
            }
        }
        
        
        /// <summary>
        /// For the nullable columns, DBNull is returned as null instead of the typed default, so a
        /// missing Sequence reads as null rather than 0. The two Guid columns return their typed
        /// value directly, and unknown names fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ERAClaimPaymentInfoErrorUid":
                    return ERAClaimPaymentInfoErrorUid;
                case "ERAClaimPaymentInfoUid":
                    return ERAClaimPaymentInfoUid;
                case "ErrorText":
                    if (Row["ErrorText"] == DBNull.Value) return null;
                    return ErrorText;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value) return null;
                    return LastModifiedDate;
                case "Sequence":
                    if (Row["Sequence"] == DBNull.Value) return null;
                    return Sequence;
                case "ERAClaimPaymentInfo":
                    return this.ERAClaimPaymentInfo;
                default:
                    return base.GetProperty(propName);
            }

        }

        /// <summary>
        /// Values are converted with Convert.ChangeType before the typed setters run, so for
        /// Sequence the string "42" or the int 42 both become the long 42.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ERAClaimPaymentInfoErrorUid":
                    // A Guid value passes through unchanged, while null becomes Guid.Empty rather
                    // than DBNull.
                    this.ERAClaimPaymentInfoErrorUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                    break;
                case "ERAClaimPaymentInfoUid":
                    this.ERAClaimPaymentInfoUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                    break;
                case "ErrorText":
                    // For the nullable columns, null writes DBNull directly under the write lock,
                    // bypassing the typed setter, which cannot carry a missing value.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ErrorText"] = DBNull.Value);
                    else
                        this.ErrorText = (string)Convert.ChangeType(value, typeof(String));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "Sequence":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Sequence"] = DBNull.Value);
                    else
                        this.Sequence = (long)Convert.ChangeType(value, typeof(System.Int64));
                    break;                
                default:
                    // Names that are not columns of this table, such as the relation name, are
                    // handled by the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

}
