/*
 * Base class for the ListReimbursementRule entity: every property value lives in the wrapped
 * DataRow and is read and written through GetRowValue/SetRowValue or under the context's per-table
 * lock. The constructor gives newly created rows default values, then creates and registers the
 * relation collections and a LetterModel relation. LetterModel and LetterModelPreferred turn the
 * LetterModelUid foreign key into a ListLetterModel object. GetProperty and SetProperty offer
 * name-based access that maps DBNull to null and back, except for Guid properties, which use
 * Guid.Empty on set. LastModifiedDate is stored in UTC and exposed in local time.
 */
using System;
using System.Data;
using System.Transactions;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents an instance of an ListReimbursementRule.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListReimbursementRuleBase : EntityObject<ListReimbursementRule>
    {
        #region Constructors

        /// <summary>
        /// Defaults are applied only when IsCreated is true, so rows loaded from the database are
        /// not altered. The write lock is keyed by this map's table name, so other code locking the
        /// same table waits while the defaults are written.
        /// </summary>
        public ListReimbursementRuleBase(DataRow aRow, ObjectContext aContext)
        : base(aRow, aContext)
        {
            // Default column initialization
            if (IsCreated)
            {
                EntityObjectLockExtension.PerformUsingWriteLock(
                    Context.EntityObjectLock,
                    emap.TableName,
                    () =>
                    {
                        // Each default is written only if the column is still DBNull, so a value
                        // already placed in the row before construction is kept; for example, a
                        // new row with Inactive = true stays true.
                        if (Row["ReimbursementRuleUid"] == DBNull.Value)
                        {
                            Row["ReimbursementRuleUid"] = Guid.NewGuid();
                        }
                        if (Row["Inactive"] == DBNull.Value)
                        {
                            Row["Inactive"] = false;
                        }
                        if (Row["UserDefined"] == DBNull.Value)
                        {
                            // The (short) cast matches the short type that the UserDefined
                            // property reads and writes.
                            Row["UserDefined"] = (short)1;
                        }
                        if (Row["LastModifiedDate"] == DBNull.Value)
                        {
                            // Stored as UTC because the LastModifiedDate getter converts the
                            // stored value to local time.
                            Row["LastModifiedDate"] = DateTime.UtcNow;
                        }
                    }
                    );
            }

            // Initialize relationships
            _InsuranceCarrierReimbursementRule = new InsuranceCarrierRelation(this, "InsuranceCarrierReimbursementRule", Rule.None, Rule.None);
            // Each relation object is registered under the same name that looks up its
            // RelationInfo in the entity map, so those names must match the map's relation keys.
            AddRelation<InsuranceCarrier>("InsuranceCarrierReimbursementRule", EntityMap.GetRelationInfo("InsuranceCarrierReimbursementRule"), _InsuranceCarrierReimbursementRule);
            _InsurancePlanReimbursementRule = new InsurancePlanRelation(this, "InsurancePlanReimbursementRule", Rule.None, Rule.None);
            AddRelation<InsurancePlan>("InsurancePlanReimbursementRule", EntityMap.GetRelationInfo("InsurancePlanReimbursementRule"), _InsurancePlanReimbursementRule);
            // Only this relation passes Rule.Cascade as its delete rule; the other three pass
            // Rule.None for both update and delete.
            _ReimbursementRuleTriggerReimbursementRule = new ReimbursementRuleTriggerRelation(this, "ReimbursementRuleTriggerReimbursementRule", Rule.None, Rule.Cascade);
            AddRelation<ReimbursementRuleTrigger>("ReimbursementRuleTriggerReimbursementRule", EntityMap.GetRelationInfo("ReimbursementRuleTriggerReimbursementRule"), _ReimbursementRuleTriggerReimbursementRule);
            _ViewPrimaryInsuranceReimbursementRule = new ViewPrimaryInsuranceRelation(this, "ViewPrimaryInsuranceReimbursementRule", Rule.None, Rule.None);
            AddRelation<ViewPrimaryInsurance>("ViewPrimaryInsuranceReimbursementRule", EntityMap.GetRelationInfo("ViewPrimaryInsuranceReimbursementRule"), _ViewPrimaryInsuranceReimbursementRule);
            // LetterModel is registered without a typed relation field; it is reached through the
            // LetterModel properties, which read LetterModelUid.
            AddRelation("LetterModel", EntityMap.GetRelationInfo("LetterModel"));
        }
        #endregion
        #region Member Variables

        /// <summary>
        /// Assigned once in the constructor and exposed unchanged by the public relation properties
        /// below.
        /// </summary>
        private readonly InsuranceCarrierRelation _InsuranceCarrierReimbursementRule;
        private readonly InsurancePlanRelation _InsurancePlanReimbursementRule;
        private readonly ReimbursementRuleTriggerRelation _ReimbursementRuleTriggerReimbursementRule;
        private readonly ViewPrimaryInsuranceRelation _ViewPrimaryInsuranceReimbursementRule;
        #endregion

        #region Public Properties

        public virtual System.Guid ReimbursementRuleUid
        {
            get
            { 
                return GetRowValue<System.Guid>("ReimbursementRuleUid", false);
            }
            set { SetRowValue<System.Guid>("ReimbursementRuleUid", value, true); }
        }

        public virtual string Name
        {
            get
            { 
                return GetRowValue<string>("Name", false);
            }
            set { SetRowValue<string>("Name", value, false); }
        }

        public virtual string Notes
        {
            get
            { 
                return GetRowValue<string>("Notes", false);
            }
            set { SetRowValue<string>("Notes", value, false); }
        }

        public virtual bool Inactive
        {
            get
            { 
                return GetRowValue<bool>("Inactive", true);
            }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        public virtual short UserDefined
        {
            get
            { 
                return GetRowValue<short>("UserDefined", true);
            }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get
            { 
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            { 
                // DateTime.MinValue is returned as is, so an unset date is not shifted by a
                // time-zone offset. Any other value is converted from stored UTC to local time;
                // for example, 12:00 UTC reads as 14:00 in a UTC+2 zone.
                DateTime ret = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return (ret == DateTime.MinValue) ? ret : ret.ToLocalTime(); }
            // The setter mirrors the getter: MinValue is stored unchanged, and other values go
            // through ToUniversalTime. That call treats a DateTime of unspecified kind as local
            // time, so 14:00 in a UTC+2 zone is stored as 12:00.
            set { DateTime base_ = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    SetRowValue<System.DateTime>("LastModifiedDate", (base_ == DateTime.MinValue) ? base_ : base_.ToUniversalTime(), true); }
        }

        public virtual string ExternalID
        {
            get
            { 
                return GetRowValue<string>("ExternalID", false);
            }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        public virtual System.Guid LetterModelUid
        {
            get
            { 
                return GetRowValue<System.Guid>("LetterModelUid", false);
            }
            set { SetRowValue<System.Guid>("LetterModelUid", value, false); }
        }
        /// <summary>
        /// The raw LetterModelUid is read under the read lock. The lock is then released before
        /// GetRelatedObject resolves the key under "ListLetterModel". A DBNull key gives null. The
        /// setter writes the related object's key into LetterModelUid.
        /// </summary>
        public virtual ListLetterModel LetterModel
        {
            get
            {
                object val = EntityObjectLockExtension.PerformUsingReadLock(
                    Context.EntityObjectLock,
                    emap.TableName,
                    () =>
                    {
                        return Row["LetterModelUid"];
                    }
                    );
                return (val != DBNull.Value) ? (ListLetterModel)GetRelatedObject("ListLetterModel", val) : null; 
            }
            set
            {
                SetRelatedObject(value, "LetterModelUid", "LetterModelUid");
            }
        }
        /// <summary>
        /// Unlike LetterModel, the lookup happens inside the read lock and goes through
        /// Context.GetObjectFromTable with LoadRules.Preferred; the setter is identical.
        /// </summary>
        public virtual ListLetterModel LetterModelPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(
                    Context.EntityObjectLock,
                    emap.TableName,
                    () =>
                    {
                        object val = Row["LetterModelUid"];
                        return (val != DBNull.Value) ? Context.GetObjectFromTable<ListLetterModel>(val, ObjectContext.LoadRules.Preferred) : null;
                    }
                );
            }
            set
            {
                SetRelatedObject(value, "LetterModelUid", "LetterModelUid");
            }
        }

        #endregion

        #region Public Relation Properties

        public InsuranceCarrierRelation InsuranceCarrierReimbursementRule
        {
            get { return _InsuranceCarrierReimbursementRule; }
        }

        public InsurancePlanRelation InsurancePlanReimbursementRule
        {
            get { return _InsurancePlanReimbursementRule; }
        }

        public ReimbursementRuleTriggerRelation ReimbursementRuleTriggerReimbursementRule
        {
            get { return _ReimbursementRuleTriggerReimbursementRule; }
        }

        public ViewPrimaryInsuranceRelation ViewPrimaryInsuranceReimbursementRule
        {
            get { return _ViewPrimaryInsuranceReimbursementRule; }
        }

        #endregion

        #region Selected Property Management

        /// <summary>
        /// Reads under the table's read lock; an unknown name returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "ReimbursementRuleUid":
                        return Row["ReimbursementRuleUid"] == DBNull.Value;

                    case "Name":
                        return Row["Name"] == DBNull.Value;

                    case "Notes":
                        return Row["Notes"] == DBNull.Value;

                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;

                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;

                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;

                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;

                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;

                    case "LetterModelUid":
                        return Row["LetterModelUid"] == DBNull.Value;

                    default:
                        break;
                }
                return false;
            });
        }

        /// <summary>
        /// Checks only the three columns that the constructor always defaults and that the map
        /// marks required. Name and LastModifiedDate are not tested here.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    (Row["ReimbursementRuleUid"] != DBNull.Value) &&
                    (Row["Inactive"] != DBNull.Value) &&
                    (Row["UserDefined"] != DBNull.Value);
            }
        }
        /// <summary>
        /// For nullable columns, DBNull is reported as null before the typed getter runs.
        /// ReimbursementRuleUid, LastModifiedByUid and LetterModelUid go straight to their getters.
        /// LetterModel returns the resolved object, and unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            
            switch (propName)
            {
                case "ReimbursementRuleUid":
                    return ReimbursementRuleUid;

                case "Name":
                    if (Row["Name"] == DBNull.Value) return null;
                    return Name;

                case "Notes":
                    if (Row["Notes"] == DBNull.Value) return null;
                    return Notes;

                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value) return null;
                    return Inactive;

                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value) return null;
                    return UserDefined;

                case "LastModifiedByUid":
                    return LastModifiedByUid;

                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value) return null;
                    return LastModifiedDate;

                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value) return null;
                    return ExternalID;

                case "LetterModelUid":
                    return LetterModelUid;

                case "LetterModel":
                    return LetterModel;

                default:
                    break;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Null clears ordinary columns by writing DBNull directly under the write lock, which
        /// bypasses the typed setters. The Guid properties instead receive Guid.Empty. Other values
        /// are converted with Convert.ChangeType, so "1" for UserDefined becomes (short)1, while
        /// "abc" for Inactive throws FormatException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ReimbursementRuleUid":
                    // ChangeType returns a Guid value unchanged but has no conversion from a
                    // string to Guid, so a string key throws InvalidCastException.
                    ReimbursementRuleUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
                    break;

                case "Name":
                    if (value == null)
                    {
                        // The lambda returns the assigned DBNull.Value to the lock helper; the row
                        // is changed only while the write lock is held.
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["Name"] = DBNull.Value; });
                        break;
                    }
                    Name = (string)Convert.ChangeType(value, typeof(string));
                    break;

                case "Notes":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
                        break;
                    }
                    Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;

                case "Inactive":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
                        break;
                    }
                    Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;

                case "UserDefined":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
                        break;
                    }
                    UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;

                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
                    break;

                case "LastModifiedDate":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                        break;
                    }
                    // Non-null dates go through the LastModifiedDate setter and are therefore
                    // converted to UTC, whereas null writes DBNull with no conversion.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;

                case "ExternalID":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
                        break;
                    }
                    ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;

                case "LetterModelUid":
                    LetterModelUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
                    break;

                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
    }
}
