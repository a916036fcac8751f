/*
 * Gives typed access to one row of a message-history table, held as a DataRow inside an
 * ObjectContext. Each property reads or writes a named column through GetRowValue and SetRowValue,
 * and many raw Row accesses run inside the context's read or write lock, keyed by the table name.
 * Dates are stored in UTC and returned in local time, with DateTime.MinValue passed through
 * unchanged. The constructor fills defaults for a created row and registers two relations, whose
 * foreign-key Guid columns drive the related-object properties. GetProperty, SetProperty and
 * IsDBNullValue route by column name to those properties, mapping DBNull to and from null.
 */
#pragma warning disable

using System;
using System.Data;
using System.Reflection;

using Neo.Core;
using Neo.Framework;

#pragma warning restore

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// THIS CLASS IS MACHINE GENERATED, DO NOT DIRECTLY MODIFY!
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class eRxWSlanleRiationHistoryMessageBase : EntityObject<eRxWSlanleRiationHistoryMessage>
    {
        /// <summary>
        /// For a row flagged IsCreated, fills only columns that are still DBNull, so values already
        /// in the row are kept: a new Guid key, Processed 0 (Processeds.Start), and
        /// LastModifiedDate as the current UTC time, which the LastModifiedDate getter turns back
        /// into local time. The two AddRelation calls run for every row, created or loaded, so both
        /// relations are registered before any related-object property can be read.
        /// </summary>
        public eRxWSlanleRiationHistoryMessageBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["eRxWSlanleRiationHistoryMessageUid"] == System.DBNull.Value) Row["eRxWSlanleRiationHistoryMessageUid"] = System.Guid.NewGuid();
                    if (Row["Processed"] == System.DBNull.Value) Row["Processed"] = 0;
                    if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    return true;
                });
            }
            AddRelation("eRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSClinicCenter"));
            AddRelation("eRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));
        }
        #region Properties

        public virtual global::System.Guid eRxWSlanleRiationHistoryMessageUid
        {
            get
            {
                return this.GetRowValue<global::System.Guid>("eRxWSlanleRiationHistoryMessageUid", false);
            }

            // The setters pass true as the last argument for exactly the six columns IsComplete
            // checks, plus LastModifiedDate. The Guid getters pass false even where their setter
            // passes true.
            set
            {
                this.SetRowValue<global::System.Guid>("eRxWSlanleRiationHistoryMessageUid", value, true);
            }
        }

        /// <summary>
        /// Foreign key read by eRxWSClinicCenter and eRxWSClinicCenterPreferred; a DBNull value
        /// here makes both return null.
        /// </summary>
        public virtual global::System.Guid eRxWSClinicCenterUid
        {
            get
            {
                return this.GetRowValue<global::System.Guid>("eRxWSClinicCenterUid", false);
            }

            set
            {
                this.SetRowValue<global::System.Guid>("eRxWSClinicCenterUid", value, true);
            }
        }

        public virtual System.String MessageID
        {
            get
            {
                return this.GetRowValue<System.String>("MessageID", true);
            }

            set
            {
                this.SetRowValue<System.String>("MessageID", value, true);
            }
        }

        /// <summary>
        /// Stored as UTC and read back as local. In a zone at UTC+2, setting 14:00 local stores
        /// 12:00, and the getter returns 14:00. DateTime.MinValue skips both conversions, so it
        /// stays exactly MinValue instead of being moved by the zone offset. A value whose Kind is
        /// Utc is stored as given, because ToUniversalTime leaves it unchanged.
        /// </summary>
        public virtual global::System.DateTime DateTimeReceived
        {
            get
            {
                var dt = this.GetRowValue<global::System.DateTime>("DateTimeReceived", false);
                return (dt != System.DateTime.MinValue) ? dt.ToLocalTime() : dt;
            }

            set
            {
                var val = (global::System.DateTime)System.Convert.ChangeType(value, typeof(global::System.DateTime));
                this.SetRowValue<global::System.DateTime>("DateTimeReceived", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), false);
            }
        }

        /// <summary>
        /// Adds a null state on top of DateTimeReceived: DBNull reads as null, and null writes
        /// DBNull. Any other value goes through DateTimeReceived, so the UTC/local conversion and
        /// the MinValue rule still apply. The DBNull check and the read or write sit in the same
        /// locked lambda.
        /// </summary>
        public virtual global::System.Nullable<global::System.DateTime> DateTimeReceivedNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<global::System.Nullable<global::System.DateTime>>(emap.TableName, () =>
                {
                    var value = Row["DateTimeReceived"];
                    if (value == System.DBNull.Value)
                        return null;
                    return DateTimeReceived;
                }
                );
            }

            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["DateTimeReceived"] = System.DBNull.Value;
                    else
                        DateTimeReceived = value.Value;
                    return true;
                }
                );
            }
        }

        public virtual global::System.Guid eRxWSPharmacyClearinghouseUid
        {
            get
            {
                return this.GetRowValue<global::System.Guid>("eRxWSPharmacyClearinghouseUid", false);
            }

            set
            {
                this.SetRowValue<global::System.Guid>("eRxWSPharmacyClearinghouseUid", value, true);
            }
        }

        public virtual System.String MessageFunction
        {
            get
            {
                return this.GetRowValue<System.String>("MessageFunction", false);
            }

            set
            {
                this.SetRowValue<System.String>("MessageFunction", value, false);
            }
        }

        public virtual System.String MessageXML
        {
            get
            {
                return this.GetRowValue<System.String>("MessageXML", true);
            }

            set
            {
                this.SetRowValue<System.String>("MessageXML", value, true);
            }
        }

        /// <summary>Values of Processed: a new message starts at Start.</summary>
        public enum Processeds : short { Start = 0, OutboundProcessed = 1, Processed = 2 }

        /// <summary>
        /// Holds a Processeds value as a raw Int16. Nothing here checks the range, so a value such
        /// as 5 is stored as given; (short)Processeds.Processed is 2.
        /// </summary>
        public virtual System.Int16 Processed
        {
            get
            {
                return this.GetRowValue<System.Int16>("Processed", true);
            }

            set
            {
                this.SetRowValue<System.Int16>("Processed", value, true);
            }
        }

        /// <summary>
        /// Same UTC storage and MinValue rule as DateTimeReceived.
        /// </summary>
        public virtual global::System.DateTime LastProcessAttempt
        {
            get
            {
                var dt = this.GetRowValue<global::System.DateTime>("LastProcessAttempt", false);
                return (dt != System.DateTime.MinValue) ? dt.ToLocalTime() : dt;
            }

            set
            {
                var val = (global::System.DateTime)System.Convert.ChangeType(value, typeof(global::System.DateTime));
                this.SetRowValue<global::System.DateTime>("LastProcessAttempt", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), false);
            }
        }

        /// <summary>
        /// Same null handling as DateTimeReceivedNull, applied to LastProcessAttempt.
        /// </summary>
        public virtual global::System.Nullable<global::System.DateTime> LastProcessAttemptNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<global::System.Nullable<global::System.DateTime>>(emap.TableName, () =>
                {
                    var value = Row["LastProcessAttempt"];
                    if (value == System.DBNull.Value)
                        return null;
                    return LastProcessAttempt;
                }
                );
            }

            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["LastProcessAttempt"] = System.DBNull.Value;
                    else
                        LastProcessAttempt = value.Value;
                    return true;
                }
                );
            }
        }

        /// <summary>
        /// RequestXML through ProcessStatus are optional text columns: IsComplete checks none of
        /// them, and each getter and setter passes false.
        /// </summary>
        public virtual System.String RequestXML
        {
            get
            {
                return this.GetRowValue<System.String>("RequestXML", false);
            }

            set
            {
                this.SetRowValue<System.String>("RequestXML", value, false);
            }
        }

        public virtual System.String RequestNCPDP
        {
            get
            {
                return this.GetRowValue<System.String>("RequestNCPDP", false);
            }

            set
            {
                this.SetRowValue<System.String>("RequestNCPDP", value, false);
            }
        }

        public virtual System.String ResponseXML
        {
            get
            {
                return this.GetRowValue<System.String>("ResponseXML", false);
            }

            set
            {
                this.SetRowValue<System.String>("ResponseXML", value, false);
            }
        }

        public virtual System.String ResponseNCPDP
        {
            get
            {
                return this.GetRowValue<System.String>("ResponseNCPDP", false);
            }

            set
            {
                this.SetRowValue<System.String>("ResponseNCPDP", value, false);
            }
        }

        public virtual System.String ProcessStatus
        {
            get
            {
                return this.GetRowValue<System.String>("ProcessStatus", false);
            }

            set
            {
                this.SetRowValue<System.String>("ProcessStatus", value, false);
            }
        }

        /// <summary>
        /// Same conversions as DateTimeReceived. For a created row the constructor fills it with
        /// UtcNow, so it is non-DBNull from the start unless SetProperty later clears it with null.
        /// </summary>
        public virtual global::System.DateTime LastModifiedDate
        {
            get
            {
                var dt = this.GetRowValue<global::System.DateTime>("LastModifiedDate", true);
                return (dt != System.DateTime.MinValue) ? dt.ToLocalTime() : dt;
            }

            set
            {
                var val = (global::System.DateTime)System.Convert.ChangeType(value, typeof(global::System.DateTime));
                this.SetRowValue<global::System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }

        public virtual global::System.Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<global::System.Guid>("LastModifiedByUid", false);
            }

            set
            {
                this.SetRowValue<global::System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Reads the foreign key under the read lock, then calls GetRelatedObject outside that
        /// lock; a DBNull key gives null with no lookup. The setter passes the related object and
        /// the same key column name twice to SetRelatedObject, as the Preferred property does.
        /// </summary>
        public virtual ListeRxWSClinicCenter eRxWSClinicCenter
        {
            get
            {
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eRxWSClinicCenterUid"]);
                return value == System.DBNull.Value ? null : ((ListeRxWSClinicCenter)GetRelatedObject("ListeRxWSClinicCenter", value));
            }

            set
            {
                SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
            }
        }

        /// <summary>
        /// Same as eRxWSClinicCenter, except it returns the preferred object for
        /// the related object in the event that there are multiple rows associated with
        /// the key for this object.
        /// </summary>
        public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred
        {
            // Unlike eRxWSClinicCenter, the lookup itself runs inside the read lock and goes
            // straight to the context with LoadRules.Preferred instead of through
            // GetRelatedObject.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["eRxWSClinicCenterUid"];
                    return value == System.DBNull.Value ? null : Context.GetObjectFromTable<ListeRxWSClinicCenter>(value, ObjectContext.LoadRules.Preferred);
                }
                );
            }

            set
            {
                SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
            }
        }

        /// <summary>
        /// Same pattern as eRxWSClinicCenter, keyed by eRxWSPharmacyClearinghouseUid.
        /// </summary>
        public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse
        {
            get
            {
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eRxWSPharmacyClearinghouseUid"]);
                return value == System.DBNull.Value ? null : ((ListeRxWSPharmacyClearinghouse)GetRelatedObject("ListeRxWSPharmacyClearinghouse", value));
            }

            set
            {
                SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
            }
        }

        /// <summary>
        /// Same as eRxWSPharmacyClearinghouse, except it returns the preferred object for
        /// the related object in the event that there are multiple rows associated with
        /// the key for this object.
        /// </summary>
        public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["eRxWSPharmacyClearinghouseUid"];
                    return value == System.DBNull.Value ? null : Context.GetObjectFromTable<ListeRxWSPharmacyClearinghouse>(value, ObjectContext.LoadRules.Preferred);
                }
                );
            }

            set
            {
                SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
            }
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Returns true if the specified property has no value for this row,
        /// else false.
        /// </summary>
        /// <param name="propName">A property name defined in the Columns or Relations constants or UidName</param>
        public override bool IsDBNullValue(string propName)
        {
            // Checks the raw column under the read lock, so it can report DBNull for Guid, date
            // and Int16 columns, which the typed getters cannot because they return non-nullable
            // types. Any other name, including the two relation names and unknown names, returns
            // false instead of throwing or going to the base class.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "eRxWSlanleRiationHistoryMessageUid": return Row["eRxWSlanleRiationHistoryMessageUid"] == System.DBNull.Value;
                    case "eRxWSClinicCenterUid": return Row["eRxWSClinicCenterUid"] == System.DBNull.Value;
                    case "MessageID": return Row["MessageID"] == System.DBNull.Value;
                    case "DateTimeReceived": return Row["DateTimeReceived"] == System.DBNull.Value;
                    case "eRxWSPharmacyClearinghouseUid": return Row["eRxWSPharmacyClearinghouseUid"] == System.DBNull.Value;
                    case "MessageFunction": return Row["MessageFunction"] == System.DBNull.Value;
                    case "MessageXML": return Row["MessageXML"] == System.DBNull.Value;
                    case "Processed": return Row["Processed"] == System.DBNull.Value;
                    case "LastProcessAttempt": return Row["LastProcessAttempt"] == System.DBNull.Value;
                    case "RequestXML": return Row["RequestXML"] == System.DBNull.Value;
                    case "RequestNCPDP": return Row["RequestNCPDP"] == System.DBNull.Value;
                    case "ResponseXML": return Row["ResponseXML"] == System.DBNull.Value;
                    case "ResponseNCPDP": return Row["ResponseNCPDP"] == System.DBNull.Value;
                    case "ProcessStatus": return Row["ProcessStatus"] == System.DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
                    default: return false;
                }
            }
            );
        }

        /// <summary>
        /// Returns true if all required fields have a value, else false.
        /// </summary>
        public override bool IsComplete
        {
            // Six columns must be non-DBNull; the date columns, MessageFunction, the request and
            // response texts, ProcessStatus and LastModifiedByUid are optional. A newly created
            // row already has its key and Processed from the constructor. It becomes complete once
            // eRxWSClinicCenterUid, MessageID, eRxWSPharmacyClearinghouseUid and MessageXML are
            // set.
            get
            {
                return (true &&
                        Row["eRxWSlanleRiationHistoryMessageUid"] != System.DBNull.Value &&
                        Row["eRxWSClinicCenterUid"] != System.DBNull.Value &&
                        Row["MessageID"] != System.DBNull.Value &&
                        Row["eRxWSPharmacyClearinghouseUid"] != System.DBNull.Value &&
                        Row["MessageXML"] != System.DBNull.Value &&
                        Row["Processed"] != System.DBNull.Value);
            }
        }

        /// <summary>
        /// Gets a property by name.
        /// </summary>
        /// /// <param name="propName">A property name defined in the Columns or Relations constants or UidName</param>
        public override object GetProperty(string propName)
        {
            // The four Guid columns are returned through their getters with no DBNull check, while
            // every other column returns null for DBNull. Dates come back boxed in local time and
            // Processed as a boxed Int16. The two relation names return the related objects, and
            // any other name goes to the base class.
            switch (propName)
            {
                case "eRxWSlanleRiationHistoryMessageUid": return this.eRxWSlanleRiationHistoryMessageUid;
                case "eRxWSClinicCenterUid": return this.eRxWSClinicCenterUid;
                case "MessageID": return Row["MessageID"] != System.DBNull.Value ? (System.String)MessageID : null;
                case "DateTimeReceived": return Row["DateTimeReceived"] != System.DBNull.Value ? (object)DateTimeReceived : null;
                case "eRxWSPharmacyClearinghouseUid": return this.eRxWSPharmacyClearinghouseUid;
                case "MessageFunction": return Row["MessageFunction"] != System.DBNull.Value ? (System.String)MessageFunction : null;
                case "MessageXML": return Row["MessageXML"] != System.DBNull.Value ? (System.String)MessageXML : null;
                case "Processed": return Row["Processed"] != System.DBNull.Value ? (object)Processed : null;
                case "LastProcessAttempt": return Row["LastProcessAttempt"] != System.DBNull.Value ? (object)LastProcessAttempt : null;
                case "RequestXML": return Row["RequestXML"] != System.DBNull.Value ? (System.String)RequestXML : null;
                case "RequestNCPDP": return Row["RequestNCPDP"] != System.DBNull.Value ? (System.String)RequestNCPDP : null;
                case "ResponseXML": return Row["ResponseXML"] != System.DBNull.Value ? (System.String)ResponseXML : null;
                case "ResponseNCPDP": return Row["ResponseNCPDP"] != System.DBNull.Value ? (System.String)ResponseNCPDP : null;
                case "ProcessStatus": return Row["ProcessStatus"] != System.DBNull.Value ? (System.String)ProcessStatus : null;
                case "LastModifiedDate": return Row["LastModifiedDate"] != System.DBNull.Value ? (object)LastModifiedDate : null;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "eRxWSClinicCenter": return this.eRxWSClinicCenter;
                case "eRxWSPharmacyClearinghouse": return this.eRxWSPharmacyClearinghouse;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets a property by name
        /// </summary>
        /// /// <param name="propName">A property name defined in the Columns or Relations constants or UidName</param>
        public override void SetProperty(string propName, object value)
        {
            // Null clears the string, date and Processed columns to DBNull under the write lock,
            // but for the four Guid columns null becomes Guid.Empty, so they cannot be set to
            // DBNull here. Other values go through Convert.ChangeType: for Processed,
            // Processeds.Processed or the string "2" become 2, while 70000 throws
            // OverflowException. Guid is not IConvertible, so a Guid column accepts only an actual
            // Guid; a Guid-formatted string throws InvalidCastException.
            switch (propName)
            {
                case "eRxWSlanleRiationHistoryMessageUid": this.eRxWSlanleRiationHistoryMessageUid = (global::System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(global::System.Guid)); break;
                case "eRxWSClinicCenterUid": this.eRxWSClinicCenterUid = (global::System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(global::System.Guid)); break;
                case "MessageID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageID"] = System.DBNull.Value); } else { this.MessageID = (System.String)System.Convert.ChangeType(value, typeof(System.String)); } break;
                // Converted to UTC before it reaches the DateTimeReceived setter. That setter's
                // own ToUniversalTime then leaves the Utc-kind value unchanged, so the value is
                // not shifted twice; LastProcessAttempt and LastModifiedDate below work the same
                // way.
                case "DateTimeReceived": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DateTimeReceived"] = System.DBNull.Value); } else { this.DateTimeReceived = ((global::System.DateTime)System.Convert.ChangeType(value, typeof(global::System.DateTime))).ToUniversalTime(); } break;
                case "eRxWSPharmacyClearinghouseUid": this.eRxWSPharmacyClearinghouseUid = (global::System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(global::System.Guid)); break;
                case "MessageFunction": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageFunction"] = System.DBNull.Value); } else { this.MessageFunction = (System.String)System.Convert.ChangeType(value, typeof(System.String)); } break;
                case "MessageXML": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageXML"] = System.DBNull.Value); } else { this.MessageXML = (System.String)System.Convert.ChangeType(value, typeof(System.String)); } break;
                case "Processed": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Processed"] = System.DBNull.Value); } else { this.Processed = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16)); } break;
                case "LastProcessAttempt": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastProcessAttempt"] = System.DBNull.Value); } else { this.LastProcessAttempt = ((global::System.DateTime)System.Convert.ChangeType(value, typeof(global::System.DateTime))).ToUniversalTime(); } break;
                case "RequestXML": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RequestXML"] = System.DBNull.Value); } else { this.RequestXML = (System.String)System.Convert.ChangeType(value, typeof(System.String)); } break;
                case "RequestNCPDP": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RequestNCPDP"] = System.DBNull.Value); } else { this.RequestNCPDP = (System.String)System.Convert.ChangeType(value, typeof(System.String)); } break;
                case "ResponseXML": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResponseXML"] = System.DBNull.Value); } else { this.ResponseXML = (System.String)System.Convert.ChangeType(value, typeof(System.String)); } break;
                case "ResponseNCPDP": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResponseNCPDP"] = System.DBNull.Value); } else { this.ResponseNCPDP = (System.String)System.Convert.ChangeType(value, typeof(System.String)); } break;
                case "ProcessStatus": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProcessStatus"] = System.DBNull.Value); } else { this.ProcessStatus = (System.String)System.Convert.ChangeType(value, typeof(System.String)); } break;
                case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); } else { this.LastModifiedDate = ((global::System.DateTime)System.Convert.ChangeType(value, typeof(global::System.DateTime))).ToUniversalTime(); } break;
                case "LastModifiedByUid": this.LastModifiedByUid = (global::System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(global::System.Guid)); break;
                // The relation names, which GetProperty handles itself, fall through to the base
                // class here together with any unknown name.
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion
    }
}
