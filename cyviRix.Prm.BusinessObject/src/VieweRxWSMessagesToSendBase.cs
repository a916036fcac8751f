/*
 * Exposes one row of a data view as a read-only entity, with typed getters that read columns
 * through GetRowValue. Date getters convert to local time unless the value is DateTime.MinValue.
 * Each *Null property checks the raw row for DBNull under the context's read lock for the table,
 * then returns its plain getter's value. IsDBNullValue and GetProperty give access to the same
 * columns by name, so a new column needs a getter and matching cases in both switches, and in
 * IsComplete as well if it must be non-null.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    /// <summary>
    /// Base class for the view entity. Every property here has only a getter, so this type reads
    /// the row but never writes to it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class VieweRxWSMessagesToSendBase : EntityObject<VieweRxWSMessagesToSend> {

        #region Constructor
        /// <summary>
        /// Hands the row and context to EntityObject; that row supplies every value the getters
        /// below return.
        /// </summary>
        public VieweRxWSMessagesToSendBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            bool created = IsCreated;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The four GUID getters cast GetRowValue's result directly. They have no null-aware
        /// variant, and GetProperty returns them without a DBNull check.
        /// </summary>
        public virtual System.Guid eRxWSMessageUid {
            get { return (System.Guid) GetRowValue<System.Guid>("eRxWSMessageUid", false); }
        }

        public virtual System.Guid eRxWSPharmacyClearinghouseUid {
            get { return (System.Guid) GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", false); }
        }

        public virtual System.Guid eRxWSClinicCenterUid {
            get { return (System.Guid) GetRowValue<System.Guid>("eRxWSClinicCenterUid", false); }
        }

        public virtual System.Guid eRxWSMessageTypeUid {
            get { return (System.Guid) GetRowValue<System.Guid>("eRxWSMessageTypeUid", false); }
        }

        /// <summary>
        /// String columns are returned as read from the row; use IsDBNullValue or GetProperty to
        /// tell a DBNull column from a stored string.
        /// </summary>
        public virtual System.String MessageID {
            get { return (System.String) GetRowValue<System.String>("MessageID", true); }
        }

        public virtual System.String MessageXML {
            get { return (System.String) GetRowValue<System.String>("MessageXML", true); }
        }

        /// <summary>
        /// Converts the stored value with ToLocalTime, which leaves a Local-kind value unchanged
        /// and treats Utc or Unspecified as UTC. For example, 12:00 UTC read on a machine at UTC+2
        /// comes back as 14:00. DateTime.MinValue is returned without conversion, so it stays
        /// exactly MinValue.
        /// </summary>
        public virtual System.DateTime DateTimeReceived {
            get { System.DateTime value = (System.DateTime) GetRowValue<System.DateTime>("DateTimeReceived", false);  if (value == DateTime.MinValue) return value; return value.ToLocalTime(); }
        }

        /// <summary>
        /// Returns null when the column holds DBNull, otherwise the local-time value from
        /// DateTimeReceived, so a missing date can be told apart from MinValue. The DBNull check
        /// and the read both run inside one read lock taken on emap.TableName.
        /// </summary>
        public virtual System.Nullable<DateTime> DateTimeReceivedNull {
            get { 
                return Context.EntityObjectLock.PerformUsingReadLock<Nullable<DateTime>>(emap.TableName, delegate()  {
                    object v = Row["DateTimeReceived"]; 
                    if (v == DBNull.Value) 
                        return null; 
                    return (DateTime) DateTimeReceived;
                });
            }
        }

            public virtual System.String InterfaceDetails {
            get { return (System.String) GetRowValue<System.String>("InterfaceDetails", true); }
        }

        public virtual System.String TranslatorAQN {
            get { return (System.String) GetRowValue<System.String>("TranslatorAQN", false); }
        }

        public virtual System.String TransmissionAQN {
            get { return (System.String) GetRowValue<System.String>("TransmissionAQN", false); }
        }

        /// <summary>
        /// GetProperty boxes this value as a short, or returns null when the column is DBNull.
        /// </summary>
        public virtual System.Int16 Processed {
            get { return (System.Int16) GetRowValue<System.Int16>("Processed", true); }
        }

        /// <summary>
        /// Same conversion as DateTimeReceived: MinValue passes through unchanged, and any other
        /// value goes through ToLocalTime.
        /// </summary>
        public virtual System.DateTime LastProcessAttempt {
            get { System.DateTime value = (System.DateTime) GetRowValue<System.DateTime>("LastProcessAttempt", false);  if (value == DateTime.MinValue) return value; return value.ToLocalTime(); }
        }

        /// <summary>
        /// Null-aware form of LastProcessAttempt, built the same way as DateTimeReceivedNull and
        /// under the same table read lock.
        /// </summary>
        public virtual System.Nullable<DateTime> LastProcessAttemptNull {
            get { 
                return Context.EntityObjectLock.PerformUsingReadLock<Nullable<DateTime>>(emap.TableName, delegate()  {
                    object v = Row["LastProcessAttempt"]; 
                    if (v == DBNull.Value) 
                        return null; 
                    return (DateTime) LastProcessAttempt;
                });
            }
        }

            public virtual System.String InterfaceDetailsAQN {
            get { return (System.String) GetRowValue<System.String>("InterfaceDetailsAQN", false); }
        }

        public virtual System.String MessageFunction {
            get { return (System.String) GetRowValue<System.String>("MessageFunction", false); }
        }

        public virtual System.String GeneratorAQN {
            get { return (System.String) GetRowValue<System.String>("GeneratorAQN", false); }
        }

        /// <summary>
        /// Short read straight from the row; RequestRestrictToNull is the variant that reports
        /// DBNull as null.
        /// </summary>
        public virtual System.Int16 RequestRestrictTo {
            get { return (System.Int16) GetRowValue<System.Int16>("RequestRestrictTo", false); }
        }

        /// <summary>
        /// Returns null for DBNull, otherwise RequestRestrictTo, with the check and the read done
        /// under the table's read lock.
        /// </summary>
        public virtual System.Nullable<short> RequestRestrictToNull {
            get { 
                return Context.EntityObjectLock.PerformUsingReadLock<Nullable<short>>(emap.TableName, delegate()  {
                    object v = Row["RequestRestrictTo"]; 
                    if (v == DBNull.Value) 
                        return null; 
                    return (System.Int16) RequestRestrictTo;
                });
            }
        }

            #endregion
        
        #region Public Methods
        /// <summary>
        /// Reports whether the named column holds DBNull, reading the row under the read lock for
        /// the view's table. Names must match the column names exactly, including case.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate() {
                switch(propName) {
                    case "eRxWSMessageUid" : return Row["eRxWSMessageUid"] == System.DBNull.Value;
                    case "eRxWSPharmacyClearinghouseUid" : return Row["eRxWSPharmacyClearinghouseUid"] == System.DBNull.Value;
                    case "eRxWSClinicCenterUid" : return Row["eRxWSClinicCenterUid"] == System.DBNull.Value;
                    case "eRxWSMessageTypeUid" : return Row["eRxWSMessageTypeUid"] == System.DBNull.Value;
                    case "MessageID" : return Row["MessageID"] == System.DBNull.Value;
                    case "MessageXML" : return Row["MessageXML"] == System.DBNull.Value;
                    case "DateTimeReceived" : return Row["DateTimeReceived"] == System.DBNull.Value;
                    case "InterfaceDetails" : return Row["InterfaceDetails"] == System.DBNull.Value;
                    case "TranslatorAQN" : return Row["TranslatorAQN"] == System.DBNull.Value;
                    case "TransmissionAQN" : return Row["TransmissionAQN"] == System.DBNull.Value;
                    case "Processed" : return Row["Processed"] == System.DBNull.Value;
                    case "LastProcessAttempt" : return Row["LastProcessAttempt"] == System.DBNull.Value;
                    case "InterfaceDetailsAQN" : return Row["InterfaceDetailsAQN"] == System.DBNull.Value;
                    case "MessageFunction" : return Row["MessageFunction"] == System.DBNull.Value;
                    case "GeneratorAQN" : return Row["GeneratorAQN"] == System.DBNull.Value;
                    case "RequestRestrictTo" : return Row["RequestRestrictTo"] == System.DBNull.Value;
                }
                // Any name not listed, including a misspelled one, reports false rather than
                // throwing.
                return false;
            });
        }

        /// <summary>
        /// True only when all seven of these columns are non-DBNull. eRxWSMessageTypeUid and the
        /// optional date, AQN, function and RequestRestrictTo columns are not checked.
        /// </summary>
        public override bool IsComplete {
            get { return 
                    Row["eRxWSMessageUid"] != System.DBNull.Value
                    && Row["eRxWSPharmacyClearinghouseUid"] != System.DBNull.Value
                    && Row["eRxWSClinicCenterUid"] != System.DBNull.Value
                    && Row["MessageID"] != System.DBNull.Value
                    && Row["MessageXML"] != System.DBNull.Value
                    && Row["InterfaceDetails"] != System.DBNull.Value
                    && Row["Processed"] != System.DBNull.Value
                ;}
        }
        /// <summary>
        /// Returns a column as an object by name, with null for DBNull, so callers need not call
        /// IsDBNullValue first. Date columns come back converted through their getters, so MinValue
        /// stays unconverted.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) {
                // The GUID columns skip the DBNull check and go straight to their typed getters.
                case "eRxWSMessageUid" : return eRxWSMessageUid;
                case "eRxWSPharmacyClearinghouseUid" : return eRxWSPharmacyClearinghouseUid;
                case "eRxWSClinicCenterUid" : return eRxWSClinicCenterUid;
                case "eRxWSMessageTypeUid" : return eRxWSMessageTypeUid;
                case "MessageID" : if (Row["MessageID"] == System.DBNull.Value) return null; return MessageID;
                case "MessageXML" : if (Row["MessageXML"] == System.DBNull.Value) return null; return MessageXML;
                case "DateTimeReceived" : if (Row["DateTimeReceived"] == System.DBNull.Value) return null; return DateTimeReceived;
                case "InterfaceDetails" : if (Row["InterfaceDetails"] == System.DBNull.Value) return null; return InterfaceDetails;
                case "TranslatorAQN" : if (Row["TranslatorAQN"] == System.DBNull.Value) return null; return TranslatorAQN;
                case "TransmissionAQN" : if (Row["TransmissionAQN"] == System.DBNull.Value) return null; return TransmissionAQN;
                case "Processed" : if (Row["Processed"] == System.DBNull.Value) return null; return Processed;
                case "LastProcessAttempt" : if (Row["LastProcessAttempt"] == System.DBNull.Value) return null; return LastProcessAttempt;
                case "InterfaceDetailsAQN" : if (Row["InterfaceDetailsAQN"] == System.DBNull.Value) return null; return InterfaceDetailsAQN;
                case "MessageFunction" : if (Row["MessageFunction"] == System.DBNull.Value) return null; return MessageFunction;
                case "GeneratorAQN" : if (Row["GeneratorAQN"] == System.DBNull.Value) return null; return GeneratorAQN;
                case "RequestRestrictTo" : if (Row["RequestRestrictTo"] == System.DBNull.Value) return null; return RequestRestrictTo;
                // Any other name is passed to the EntityObject base implementation.
                default : return base.GetProperty(propName);
            }
        }
        #endregion        
    }
}
