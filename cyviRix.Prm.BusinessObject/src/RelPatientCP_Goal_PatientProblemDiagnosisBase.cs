/*
 * Maps one row of a link table, which pairs a care-plan goal history entry with a problem
 * diagnosis history entry, onto a typed entity object whose generic argument is the derived class
 * that adds ActiveDate. The constructor fills defaults for new rows and registers the two
 * relations that the relation properties later resolve through. Typed properties read and write
 * row columns, and each relation property reads its foreign-key column and turns it into the
 * related object or null. GetProperty and SetProperty dispatch string names to those typed
 * properties, while IsDBNullValue and IsComplete inspect the raw row for DBNull. All members share
 * Row, Context and a lock taken per table name.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPatientCP_Goal_PatientProblemDiagnosisBase : EntityObject<RelPatientCP_Goal_PatientProblemDiagnosis>
    {
        #region Constructors

        /// <summary>
        /// Relations are added for loaded and new objects alike, after the defaults, so relation
        /// lookups work whichever way the object was made.
        /// </summary>
        public RelPatientCP_Goal_PatientProblemDiagnosisBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
        {        
            // Defaults are filled only for newly created objects and only where empty, so a key or
            // date supplied before construction is kept.
            if (this.IsCreated)
            {
                // The write lock is keyed by the table name, the same key that the read locks in
                // the relation properties and IsDBNullValue use.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["RelPatientCP_Goal_PatientProblemDiagnosisUid"] == DBNull.Value)
                    {
                        // A new random Guid means two objects created without an explicit key
                        // never share one.
                        Row["RelPatientCP_Goal_PatientProblemDiagnosisUid"] = Guid.NewGuid();
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // The raw UTC time is written straight to the row, matching what the
                        // LastModifiedDate setter stores after its conversion.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }

            // Relation names must match the entity map's relation keys, or GetRelatedObject for
            // these properties will not resolve.
            AddRelation("PatientCP_GoalHistory", EntityMap.GetRelationInfo("PatientCP_GoalHistory"));
            AddRelation("PatientProblemDiagnosisHistory", EntityMap.GetRelationInfo("PatientProblemDiagnosisHistory"));
        }

        #endregion

        #region Public Properties

        public virtual System.Guid RelPatientCP_Goal_PatientProblemDiagnosisUid {
            get { return GetRowValue<System.Guid>("RelPatientCP_Goal_PatientProblemDiagnosisUid", false); }
            set { SetRowValue<System.Guid>("RelPatientCP_Goal_PatientProblemDiagnosisUid", value, true); }
        }

        /// <summary>
        /// The relation properties read this same column, so changing it changes which goal history
        /// PatientCP_GoalHistory resolves to.
        /// </summary>
        public virtual System.Guid PatientCP_GoalHistoryUid {
            get { return GetRowValue<System.Guid>("PatientCP_GoalHistoryUid", false); }
            set { SetRowValue<System.Guid>("PatientCP_GoalHistoryUid", value, true); }
        }

        /// <summary>
        /// Likewise the key that PatientProblemDiagnosisHistory and its Preferred form look up.
        /// </summary>
        public virtual System.Guid PatientProblemDiagnosisHistoryUid {
            get { return GetRowValue<System.Guid>("PatientProblemDiagnosisHistoryUid", false); }
            set { SetRowValue<System.Guid>("PatientProblemDiagnosisHistoryUid", value, true); }
        }

        public virtual System.Guid LastModifiedByUid {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            // Unlike the other Guid setters this one passes false as the final flag, in line with
            // LastModifiedByUid being the optional column.
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// For example, at UTC-5 a stored 15:00 comes back as 10:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            // The row holds UTC; DateTime.MinValue is passed through unconverted so the "no value"
            // sentinel does not drift by the local offset.
            get	{
				var dateTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dateTime == DateTime.MinValue ? dateTime : dateTime.ToLocalTime();
			}
            set {
                // Converted back to UTC before storing; MinValue is again kept as is, so it
                // round-trips through the getter unchanged.
                var truncatedValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime leaves a value whose Kind is Utc unchanged and treats
				// Unspecified as local, so at UTC-5 an unspecified 10:00 is stored as 15:00.
				SetRowValue<System.DateTime>("LastModifiedDate", truncatedValue == DateTime.MinValue ? truncatedValue : truncatedValue.ToUniversalTime(), true);
            }
        }

        public virtual PatientCP_GoalHistory PatientCP_GoalHistory {
            get {
                // Only the key read is locked; the lookup through the registered relation runs
                // after the lock is released.
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientCP_GoalHistoryUid"]);
                // Only DBNull short-circuits to null; a Guid.Empty key, which SetProperty writes
                // for null, still goes through GetRelatedObject.
                return value == DBNull.Value ? (PatientCP_GoalHistory)null : (PatientCP_GoalHistory)GetRelatedObject("PatientCP_GoalHistory", value);
            }
            // The same column name is passed for both key arguments, since the link column and the
            // parent's key share a name.
            set { SetRelatedObject(value, "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid"); }
        }

        /// <summary>
        /// Unlike PatientCP_GoalHistory, this loads straight from the table and skips objects
        /// marked deleted; the result is null when the key is empty or the parent is deleted.
        /// </summary>
        public virtual PatientCP_GoalHistory PatientCP_GoalHistoryPreferred
        {
            get
            {
                // Here the whole lookup, not just the key read, runs inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["PatientCP_GoalHistoryUid"];
                    return value == DBNull.Value
                               ? null
                               : Context.GetObjectFromTable<PatientCP_GoalHistory>(value, ObjectContext.LoadRules.Preferred);
                });
            }
            // Same column as the plain setter, so setting either property updates both getters.
            set { SetRelatedObject(value, "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid"); }
        }

        public virtual PatientProblemDiagnosisHistory PatientProblemDiagnosisHistory {
            get {
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientProblemDiagnosisHistoryUid"]);
                // Mirrors the goal side; a DBNull key gives null without any lookup.
                return value == DBNull.Value ? (PatientProblemDiagnosisHistory)null : (PatientProblemDiagnosisHistory)GetRelatedObject("PatientProblemDiagnosisHistory", value);
            }
            set { SetRelatedObject(value, "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid"); }
        }

        public virtual PatientProblemDiagnosisHistory PatientProblemDiagnosisHistoryPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["PatientProblemDiagnosisHistoryUid"];
                    return value == DBNull.Value
                               ? null
                               : Context.GetObjectFromTable<PatientProblemDiagnosisHistory>(value, ObjectContext.LoadRules.Preferred);
                });
            }
            // Writes the same column as the plain PatientProblemDiagnosisHistory setter.
            set { SetRelatedObject(value, "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid"); }
        }

        #endregion

        #region property access methods

        /// <summary>
        /// Unknown names, including the relation property names such as PatientCP_GoalHistory,
        /// report false even when the underlying key is null.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    switch (propName)
                    {

                        case "RelPatientCP_Goal_PatientProblemDiagnosisUid":
                            return (Row["RelPatientCP_Goal_PatientProblemDiagnosisUid"] == DBNull.Value);
                        case "PatientCP_GoalHistoryUid":
                            return (Row["PatientCP_GoalHistoryUid"] == DBNull.Value);
                        case "PatientProblemDiagnosisHistoryUid":
                            return (Row["PatientProblemDiagnosisHistoryUid"] == DBNull.Value);
                        case "LastModifiedByUid":
                            return (Row["LastModifiedByUid"] == DBNull.Value);
                        case "LastModifiedDate":
                            return (Row["LastModifiedDate"] == DBNull.Value);
                        default:
                            return (false);
                    }
                });
        }

        /// <summary>
        /// LastModifiedByUid and LastModifiedDate are not checked; only the key and both parent
        /// keys must be set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                               // Reads the row without taking the table lock, unlike
                               // IsDBNullValue.
                               if((Row["RelPatientCP_Goal_PatientProblemDiagnosisUid"] == DBNull.Value) || 
								(Row["PatientCP_GoalHistoryUid"] == DBNull.Value) || 
								(Row["PatientProblemDiagnosisHistoryUid"] == DBNull.Value) )
					return false;
				else
					return true;
            }
        }

        /// <summary>
        /// Guid names go through the typed getters, relation names return the resolved object,
        /// which may be null, and any other name falls to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelPatientCP_Goal_PatientProblemDiagnosisUid":
                    return RelPatientCP_Goal_PatientProblemDiagnosisUid;
                case "PatientCP_GoalHistoryUid":
                    return PatientCP_GoalHistoryUid;
                case "PatientProblemDiagnosisHistoryUid":
                    return PatientProblemDiagnosisHistoryUid;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    // Returns null for an empty date rather than letting the getter produce
                    // DateTime.MinValue.
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "PatientCP_GoalHistory":
                    return PatientCP_GoalHistory;
                case "PatientProblemDiagnosisHistory":
                    return PatientProblemDiagnosisHistory;

                default:
                    return (base.GetProperty(propName));
            }
        }

        /// <summary>
        /// Convert.ChangeType returns a Guid unchanged, but a Guid string is not parsed and throws
        /// InvalidCastException, so callers must pass actual Guid values.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelPatientCP_Goal_PatientProblemDiagnosisUid":
                    // A null value becomes Guid.Empty rather than DBNull, so the column then holds
                    // the empty Guid and IsDBNullValue reports false.
                    RelPatientCP_Goal_PatientProblemDiagnosisUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof (Guid));
                    break;
                case "PatientCP_GoalHistoryUid":
                    PatientCP_GoalHistoryUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "PatientProblemDiagnosisHistoryUid":
                    PatientProblemDiagnosisHistoryUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "LastModifiedByUid":
                    // LastModifiedByUid follows the same null-to-Guid.Empty rule even though it is
                    // the optional column.
                    LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof (Guid));
                    break;
                case "LastModifiedDate":
                    // Null clears the column to DBNull directly, because the typed setter cannot
                    // represent a missing date.
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => (Row["LastModifiedDate"] = DBNull.Value));
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                default:
                    // Relation names such as PatientCP_GoalHistory have no case here and are
                    // handed to the base class rather than to the relation setters.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion
    }
}
