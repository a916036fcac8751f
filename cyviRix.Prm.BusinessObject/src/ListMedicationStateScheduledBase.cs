/*
 * Wraps one DataRow of the ListMedicationStateScheduled table as a typed entity: each typed
 * property reads or writes its column through GetRowValue and SetRowValue. For a row where
 * IsCreated is true, the constructor first fills empty columns with defaults, then registers the
 * one relation to RelMedicationStateScheduledDrugName rows. GetProperty and SetProperty give
 * access by property name: database nulls come back as null, and a null argument stores DBNull,
 * except for the two Guid columns. LastModifiedDate is kept in the row as UTC and shown to callers
 * as local time, with DateTime.MinValue passed through unchanged both ways.
 */
namespace cyviRix.Prm.BusinessObject {
    //----- Imports -------------------------------------------------------------

    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverageAttribute]
    public class ListMedicationStateScheduledBase : EntityObject<ListMedicationStateScheduled> {

        /// <summary>
        /// Built once in the constructor and returned by the relation property, so every caller
        /// shares this single relation instance.
        /// </summary>
        private readonly RelMedicationStateScheduledDrugNameRelation _RelMedicationStateScheduledDrugNamlanleRiationStateScheduled;
        public ListMedicationStateScheduledBase(DataRow aRow, ObjectContext aContext)  : base(aRow, aContext) {
            if (IsCreated) {
                // Defaults are written only when IsCreated is true, inside the context's write
                // lock taken on the table name from emap, so rows read from storage keep their
                // stored values.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() => {
                if (Row["Schedule"] == DBNull.Value) Row["Schedule"] = (short)0;
 // Only columns that are still DBNull get a default: Schedule 0, Inactive false, UserDefined 1,
 // and LastModifiedDate the current UTC time, which matches the UTC storage the LastModifiedDate
 // accessor expects.
 if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;  if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;  if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;;
                }));
            }

            // create all relations
            _RelMedicationStateScheduledDrugNamlanleRiationStateScheduled = new RelMedicationStateScheduledDrugNameRelation(this, "RelMedicationStateScheduledDrugNamlanleRiationStateScheduled", System.Data.Rule.None, System.Data.Rule.Cascade);
            // The relation name must be the same string given to the relation constructor and
            // looked up in EntityMap.GetRelationInfo; the relation info carries a None update rule
            // and a Cascade delete rule.
            AddRelation<RelMedicationStateScheduledDrugName>("RelMedicationStateScheduledDrugNamlanleRiationStateScheduled", EntityMap.GetRelationInfo("RelMedicationStateScheduledDrugNamlanleRiationStateScheduled"), _RelMedicationStateScheduledDrugNamlanleRiationStateScheduled);
        }
    
        // Database Column MedicationStateScheduled.MedicationStateScheduledUid
        public virtual System.Guid MedicationStateScheduledUid { 
            get { 
                return GetRowValue<System.Guid>("MedicationStateScheduledUid", false); 
            } 
            set { 
                SetRowValue<System.Guid>("MedicationStateScheduledUid", value, true);
            }
        }

        // Database Column MedicationStateScheduled.Name
        public virtual System.String Name { 
            get { 
                return GetRowValue<System.String>("Name", true); 
            } 
            set { 
                SetRowValue<System.String>("Name", value, true);
            }
        }

        // Database Column MedicationStateScheduled.State
        public virtual System.String State { 
            get { 
                return GetRowValue<System.String>("State", true); 
            } 
            set { 
                SetRowValue<System.String>("State", value, true);
            }
        }

        // Database Column MedicationStateScheduled.Schedule
        public virtual System.Int16 Schedule { 
            get { 
                return GetRowValue<System.Int16>("Schedule", true); 
            } 
            set { 
                SetRowValue<System.Int16>("Schedule", value, true);
            }
        }

        // Database Column MedicationStateScheduled.ExternalID
        public virtual System.String ExternalID { 
            get { 
                return GetRowValue<System.String>("ExternalID", false); 
            } 
            set { 
                SetRowValue<System.String>("ExternalID", value, false);
            }
        }

        // Database Column MedicationStateScheduled.Inactive
        public virtual System.Boolean Inactive { 
            get { 
                return GetRowValue<System.Boolean>("Inactive", true); 
            } 
            set { 
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }

        // Database Column MedicationStateScheduled.UserDefined
        public virtual System.Int16 UserDefined { 
            get { 
                return GetRowValue<System.Int16>("UserDefined", true); 
            } 
            set { 
                SetRowValue<System.Int16>("UserDefined", value, true);
            }
        }

        // Database Column MedicationStateScheduled.Notes
        public virtual System.String Notes { 
            get { 
                return GetRowValue<System.String>("Notes", false); 
            } 
            set { 
                SetRowValue<System.String>("Notes", value, false);
            }
        }

        // Database Column MedicationStateScheduled.LastModifiedByUid
        public virtual System.Guid LastModifiedByUid { 
            get { 
                return GetRowValue<System.Guid>("LastModifiedByUid", false); 
            } 
            set { 
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        // Database Column MedicationStateScheduled.LastModifiedDate
        public virtual System.DateTime LastModifiedDate { 
            get { 
                DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned unconverted and acts as the unset value; any other
                // stored UTC value is shifted to local time, so 12:00 stored on a UTC+2 machine
                // reads back as 14:00.
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            } 
            set { 
                // Convert.ChangeType on a DateTime returns the same value; it is needed only
                // because the value then goes through the MinValue check below.
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Any value other than MinValue is stored as UTC; a value whose Kind is
                // Unspecified or Local is treated as local time and shifted, while a value whose
                // Kind is already Utc is stored unchanged.
                SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
        }

        //--- Relations ---

        public RelMedicationStateScheduledDrugNameRelation RelMedicationStateScheduledDrugNamlanleRiationStateScheduled {
            get { return _RelMedicationStateScheduledDrugNamlanleRiationStateScheduled; }
        }

        /// <summary>
        /// Checks the raw column under the table's read lock, so a column can be told to be null
        /// even where its typed getter would return a default; a name that is not one of the ten
        /// columns gives false rather than an error.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return 
                this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<bool>(() => {
                    return (propName == "MedicationStateScheduledUid")?Row["MedicationStateScheduledUid"] == DBNull.Value:
				(propName == "Name")?Row["Name"] == DBNull.Value:
				(propName == "State")?Row["State"] == DBNull.Value:
				(propName == "Schedule")?Row["Schedule"] == DBNull.Value:
				(propName == "ExternalID")?Row["ExternalID"] == DBNull.Value:
				(propName == "Inactive")?Row["Inactive"] == DBNull.Value:
				(propName == "UserDefined")?Row["UserDefined"] == DBNull.Value:
				(propName == "Notes")?Row["Notes"] == DBNull.Value:
				(propName == "LastModifiedByUid")?Row["LastModifiedByUid"] == DBNull.Value:
				(propName == "LastModifiedDate")?Row["LastModifiedDate"] == DBNull.Value:
				false;
                }));
        }

        /// <summary>
        /// True only when all six of MedicationStateScheduledUid, Name, State, Schedule, Inactive
        /// and UserDefined are non-null; the other four columns are not checked.
        /// </summary>
        public override bool IsComplete { 
            get { 
                return Row["MedicationStateScheduledUid"] != DBNull.Value
 && Row["Name"] != DBNull.Value
 && Row["State"] != DBNull.Value
 && Row["Schedule"] != DBNull.Value
 && Row["Inactive"] != DBNull.Value
 && Row["UserDefined"] != DBNull.Value
 ;
            }
        }

        /// <summary>
        /// Nullable columns are checked for DBNull first and give null, so callers never see a
        /// typed default for a missing value; unknown names fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) {
            case "MedicationStateScheduledUid":
                // The Guid key is returned straight from its property with no DBNull check, unlike
                // the nullable cases below.
                return MedicationStateScheduledUid;
            case "Name":
                return Row["Name"] != DBNull.Value ? (object)(Name) : null;
            case "State":
                return Row["State"] != DBNull.Value ? (object)(State) : null;
            case "Schedule":
                return Row["Schedule"] != DBNull.Value ? (object)(Schedule) : null;
            case "ExternalID":
                return Row["ExternalID"] != DBNull.Value ? (object)(ExternalID) : null;
            case "Inactive":
                return Row["Inactive"] != DBNull.Value ? (object)(Inactive) : null;
            case "UserDefined":
                return Row["UserDefined"] != DBNull.Value ? (object)(UserDefined) : null;
            case "Notes":
                return Row["Notes"] != DBNull.Value ? (object)(Notes) : null;
            case "LastModifiedByUid":
                // Like the key, LastModifiedByUid is read without a DBNull check.
                return LastModifiedByUid;
            case "LastModifiedDate":
                return Row["LastModifiedDate"] != DBNull.Value ? (object)(LastModifiedDate) : null;
            default:
                return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value) {
            switch(propName) {
            case "MedicationStateScheduledUid":
                // A null argument becomes Guid.Empty, so this column never receives DBNull through
                // SetProperty.
                MedicationStateScheduledUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "Name":
                // A null writes DBNull straight into the row under the write lock and returns
                // early, skipping the typed setter; every nullable column below follows this
                // pattern.
                if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["Name"] = DBNull.Value; })); return; }

                // Convert.ChangeType turns any IConvertible into a string, so passing 42 stores
                // "42".
                Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                break;
            case "State":
                if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["State"] = DBNull.Value; })); return; }

                State = (System.String)Convert.ChangeType(value, typeof(System.String));
                break;
            case "Schedule":
                if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["Schedule"] = DBNull.Value; })); return; }

                // Conversion to Int16 accepts numbers and numeric strings, such as "7" to 7, but a
                // value outside -32768 to 32767 such as 40000 throws OverflowException.
                Schedule = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                break;
            case "ExternalID":
                if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["ExternalID"] = DBNull.Value; })); return; }

                ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                break;
            case "Inactive":
                if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["Inactive"] = DBNull.Value; })); return; }

                // Numbers convert by non-zero, so 1 gives true, and the strings "True" and "False"
                // are parsed, while a string such as "1" throws FormatException.
                Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                break;
            case "UserDefined":
                if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["UserDefined"] = DBNull.Value; })); return; }

                UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                break;
            case "Notes":
                if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["Notes"] = DBNull.Value; })); return; }

                Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                break;
            case "LastModifiedByUid":
                // As with the key, null is stored as Guid.Empty rather than DBNull.
                LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "LastModifiedDate":
                if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(() => { return Row["LastModifiedDate"] = DBNull.Value; })); return; }

                // Going through the typed property means the value is shifted to UTC before it
                // reaches the row.
                LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                break;
            default:
                // Names not handled here are passed to the base class unchanged.
                base.SetProperty(propName, value);
                break;
            }
        }
    }
}
