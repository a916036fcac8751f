/*
 * Wraps one DataRow of the rule table as a typed entity built on EntityObject<ListHMRule>. Each
 * column is exposed as a property, each child table as a relation object, and three time-type keys
 * as related ListTimeType objects. The constructor first writes defaults into a newly created row
 * and then registers every relation by name against EntityMap. The typed properties go through
 * GetRowValue and SetRowValue. GetProperty, SetProperty and IsDBNullValue do the same work by
 * column name and hand unknown names to the base class or answer false. Date columns are kept in
 * UTC in the row and shown in local time, and most row access runs inside Context.EntityObjectLock
 * keyed by emap.TableName.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Reflection;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Excluded from code coverage; members are virtual so a subclass can change how any single
    /// column is read, written or converted without touching the rest.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListHMRuleBase : EntityObject<ListHMRule>
    {
        /// <summary>
        /// Each relation field is built once in the constructor and returned unchanged by the
        /// read-only property of the same name, so every caller of one entity shares one relation
        /// instance, and it is never null after construction.
        /// </summary>
        private readonly HMRuleObservationTestRelation _HMRuleObservationTestHMRule;
        private readonly ListUserSettingRelation _ListUserSettingHMRule;
        private readonly PatientHMRuleRelation _PatientHMRuleHMRule;
        private readonly RelHMRuleClinicCenterRelation _RelHMRuleClinicCenterHMRule;
        private readonly RelHMRuleDiseaseRelation _RelHMRuleDiseaseHMRule;
        private readonly RelHMRuleDrugAllergyRelation _RelHMRuleDrugAllergyHMRule;
        private readonly RelHMRuleDrugClassRelation _RelHMRuleDrugClassHMRule;
        private readonly RelHMRuleDrugNameRelation _RelHMRuleDrugNameHMRule;
        private readonly RelHMRuleGenderRelation _RelHMRuleGenderHMRule;
        private readonly RelHMRulePatientOverrideRelation _RelHMRulePatientOverrideHMRule;
        private readonly RelHMRuleProcedureRelation _RelHMRuleProcedureHMRule;
        private readonly RelHMRuleProviderRelation _RelHMRuleProviderHMRule;

        /// <summary>
        /// Defaults are applied only when IsCreated is true; a row loaded in any other state keeps
        /// its DBNull columns, which GetProperty and IsDBNullValue then report as null.
        /// </summary>
        public ListHMRuleBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // All defaults are written under one write lock keyed by the table name, and only
                // into columns that are still DBNull, so a value the caller already placed in the
                // row survives. After this block, Name is the only column checked by IsComplete
                // that a new row can still lack.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // A fresh Guid gives each new row its key; without it HMRuleUid would stay
                    // DBNull and IsComplete would be false.
                    if (Row["HMRuleUid"] == System.DBNull.Value) { Row["HMRuleUid"] = System.Guid.NewGuid(); }
                    if (Row["AgeFrom"] == System.DBNull.Value) { Row["AgeFrom"] = 0; }
                    if (Row["AgeTo"] == System.DBNull.Value) { Row["AgeTo"] = 0; }
                    if (Row["RecurFrom"] == System.DBNull.Value) { Row["RecurFrom"] = 0; }
                    if (Row["RecurTo"] == System.DBNull.Value) { Row["RecurTo"] = 0; }
                    if (Row["LimitRecurrences"] == System.DBNull.Value) { Row["LimitRecurrences"] = false; }
                    if (Row["MaxRecurrence"] == System.DBNull.Value) { Row["MaxRecurrence"] = 0; }
                    if (Row["AdvanceWarning"] == System.DBNull.Value) { Row["AdvanceWarning"] = 0; }
                    if (Row["FollowVaccineSchedule"] == System.DBNull.Value) { Row["FollowVaccineSchedule"] = false; }
                    if (Row["IsReportPreventativeFollowup"] == System.DBNull.Value) { Row["IsReportPreventativeFollowup"] = false; }
                    if (Row["Inactive"] == System.DBNull.Value) { Row["Inactive"] = false; }
                    // UserDefined starts at 1, unlike the numeric columns above, which start at 0;
                    // the property reads this column as Int16.
                    if (Row["UserDefined"] == System.DBNull.Value) { Row["UserDefined"] = 1; }
                    // The current time is written already in UTC and straight into the row,
                    // bypassing the LastModifiedDate setter, which would otherwise treat the value
                    // as local time and convert it again.
                    if (Row["LastModifiedDate"] == System.DBNull.Value) { Row["LastModifiedDate"] = System.DateTime.UtcNow; }
                });
            }
			// For each relation the same name string is passed to the relation constructor, used
			// as the AddRelation key and looked up in EntityMap, so the three must stay identical.
			// Eight relations pass Rule.Cascade twice: the observation-test, clinic-center,
			// disease, drug-allergy, drug-class, drug-name, gender and procedure ones. Four pass
			// Rule.None twice: ListUserSetting, PatientHMRule, patient-override and provider.
			_HMRuleObservationTestHMRule = new HMRuleObservationTestRelation(this, "HMRuleObservationTestHMRule", Rule.Cascade, Rule.Cascade);
            AddRelation<HMRuleObservationTest>("HMRuleObservationTestHMRule", EntityMap.GetRelationInfo("HMRuleObservationTestHMRule"), _HMRuleObservationTestHMRule);
            _ListUserSettingHMRule = new ListUserSettingRelation(this, "ListUserSettingHMRule", Rule.None, Rule.None);
            AddRelation<ListUserSetting>("ListUserSettingHMRule", EntityMap.GetRelationInfo("ListUserSettingHMRule"), _ListUserSettingHMRule);
            _PatientHMRuleHMRule = new PatientHMRuleRelation(this, "PatientHMRuleHMRule", Rule.None, Rule.None);
            AddRelation<PatientHMRule>("PatientHMRuleHMRule", EntityMap.GetRelationInfo("PatientHMRuleHMRule"), _PatientHMRuleHMRule);
            _RelHMRuleClinicCenterHMRule = new RelHMRuleClinicCenterRelation(this, "RelHMRuleClinicCenterHMRule", Rule.Cascade, Rule.Cascade);
            AddRelation<RelHMRuleClinicCenter>("RelHMRuleClinicCenterHMRule", EntityMap.GetRelationInfo("RelHMRuleClinicCenterHMRule"), _RelHMRuleClinicCenterHMRule);
            _RelHMRuleDiseaseHMRule = new RelHMRuleDiseaseRelation(this, "RelHMRuleDiseaseHMRule", Rule.Cascade, Rule.Cascade);
            AddRelation<RelHMRuleDisease>("RelHMRuleDiseaseHMRule", EntityMap.GetRelationInfo("RelHMRuleDiseaseHMRule"), _RelHMRuleDiseaseHMRule);
            _RelHMRuleDrugAllergyHMRule = new RelHMRuleDrugAllergyRelation(this, "RelHMRuleDrugAllergyHMRule", Rule.Cascade, Rule.Cascade);
            AddRelation<RelHMRuleDrugAllergy>("RelHMRuleDrugAllergyHMRule", EntityMap.GetRelationInfo("RelHMRuleDrugAllergyHMRule"), _RelHMRuleDrugAllergyHMRule);
            _RelHMRuleDrugClassHMRule = new RelHMRuleDrugClassRelation(this, "RelHMRuleDrugClassHMRule", Rule.Cascade, Rule.Cascade);
            AddRelation<RelHMRuleDrugClass>("RelHMRuleDrugClassHMRule", EntityMap.GetRelationInfo("RelHMRuleDrugClassHMRule"), _RelHMRuleDrugClassHMRule);
            _RelHMRuleDrugNameHMRule = new RelHMRuleDrugNameRelation(this, "RelHMRuleDrugNameHMRule", Rule.Cascade, Rule.Cascade);
            AddRelation<RelHMRuleDrugName>("RelHMRuleDrugNameHMRule", EntityMap.GetRelationInfo("RelHMRuleDrugNameHMRule"), _RelHMRuleDrugNameHMRule);
            _RelHMRuleGenderHMRule = new RelHMRuleGenderRelation(this, "RelHMRuleGenderHMRule", Rule.Cascade, Rule.Cascade);
            AddRelation<RelHMRuleGender>("RelHMRuleGenderHMRule", EntityMap.GetRelationInfo("RelHMRuleGenderHMRule"), _RelHMRuleGenderHMRule);
            _RelHMRulePatientOverrideHMRule = new RelHMRulePatientOverrideRelation(this, "RelHMRulePatientOverrideHMRule", Rule.None, Rule.None);
            AddRelation<RelHMRulePatientOverride>("RelHMRulePatientOverrideHMRule", EntityMap.GetRelationInfo("RelHMRulePatientOverrideHMRule"), _RelHMRulePatientOverrideHMRule);
            _RelHMRuleProcedureHMRule = new RelHMRuleProcedureRelation(this, "RelHMRuleProcedureHMRule", Rule.Cascade, Rule.Cascade);
            AddRelation<RelHMRuleProcedure>("RelHMRuleProcedureHMRule", EntityMap.GetRelationInfo("RelHMRuleProcedureHMRule"), _RelHMRuleProcedureHMRule);
            _RelHMRuleProviderHMRule = new RelHMRuleProviderRelation(this, "RelHMRuleProviderHMRule", Rule.None, Rule.None);
            AddRelation<RelHMRuleProvider>("RelHMRuleProviderHMRule", EntityMap.GetRelationInfo("RelHMRuleProviderHMRule"), _RelHMRuleProviderHMRule);
            // The three time-type lookups are registered by name only, with no typed relation
            // field. Their getters resolve the related object from the matching Uid column.
            AddRelation("AgeTimeType", EntityMap.GetRelationInfo("AgeTimeType"));
            AddRelation("RecurTimeType", EntityMap.GetRelationInfo("RecurTimeType"));
            AddRelation("AdvanceWarningTimeType", EntityMap.GetRelationInfo("AdvanceWarningTimeType"));
        }

        /// <summary>
        /// The key column. The constructor fills it for new rows, and SetProperty turns a null into
        /// Guid.Empty rather than DBNull.
        /// </summary>
        public virtual System.Guid HMRuleUid
        {
            get { return GetRowValue<System.Guid>("HMRuleUid", false); }
            set { SetRowValue<System.Guid>("HMRuleUid", value); }
        }

        public virtual System.String ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }

        public virtual System.String Name
        {
            get { return GetRowValue<System.String>("Name", true); }
            set { SetRowValue<System.String>("Name", value); }
        }

        public virtual System.Int32 AgeFrom
        {
            get { return GetRowValue<System.Int32>("AgeFrom", true); }
            set { SetRowValue<System.Int32>("AgeFrom", value); }
        }

        public virtual System.Int32 AgeTo
        {
            get { return GetRowValue<System.Int32>("AgeTo", true); }
            set { SetRowValue<System.Int32>("AgeTo", value); }
        }

        /// <summary>
        /// Foreign key read by AgeTimeType and AgeTimeTypePreferred; the setters of both of those
        /// properties write this column through SetRelatedObject.
        /// </summary>
        public virtual System.Guid AgeTimeTypeUid
        {
            get { return GetRowValue<System.Guid>("AgeTimeTypeUid", false); }
            set { SetRowValue<System.Guid>("AgeTimeTypeUid", value, false); }
        }

        public virtual System.String RuleState
        {
            get { return GetRowValue<System.String>("RuleState", false); }
            set { SetRowValue<System.String>("RuleState", value, false); }
        }

        /// <summary>
        /// RecurFrom and RecurTo are Int16, while AgeFrom, AgeTo, MaxRecurrence and AdvanceWarning
        /// are Int32. A value converted through SetProperty must therefore fit within -32768..32767
        /// here.
        /// </summary>
        public virtual System.Int16 RecurFrom
        {
            get { return GetRowValue<System.Int16>("RecurFrom", true); }
            set { SetRowValue<System.Int16>("RecurFrom", value); }
        }

        public virtual System.Int16 RecurTo
        {
            get { return GetRowValue<System.Int16>("RecurTo", true); }
            set { SetRowValue<System.Int16>("RecurTo", value); }
        }

        public virtual System.Guid RecurTimeTypeUid
        {
            get { return GetRowValue<System.Guid>("RecurTimeTypeUid", false); }
            set { SetRowValue<System.Guid>("RecurTimeTypeUid", value, false); }
        }

        public virtual System.Boolean LimitRecurrences
        {
            get { return GetRowValue<System.Boolean>("LimitRecurrences", true); }
            set { SetRowValue<System.Boolean>("LimitRecurrences", value); }
        }

        public virtual System.Int32 MaxRecurrence
        {
            get { return GetRowValue<System.Int32>("MaxRecurrence", true); }
            set { SetRowValue<System.Int32>("MaxRecurrence", value); }
        }

        public virtual System.Int32 AdvanceWarning
        {
            get { return GetRowValue<System.Int32>("AdvanceWarning", true); }
            set { SetRowValue<System.Int32>("AdvanceWarning", value); }
        }

        public virtual System.Guid AdvanceWarningTimeTypeUid
        {
            get { return GetRowValue<System.Guid>("AdvanceWarningTimeTypeUid", false); }
            set { SetRowValue<System.Guid>("AdvanceWarningTimeTypeUid", value, false); }
        }

        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set { SetRowValue<System.String>("Notes", value, false); }
        }

        public virtual System.String AlertText
        {
            get { return GetRowValue<System.String>("AlertText", false); }
            set { SetRowValue<System.String>("AlertText", value, false); }
        }

        /// <summary>
        /// The row holds UTC. The getter converts to local time and the setter converts to UTC, so
        /// in a UTC+2 zone a stored 14:00 reads back as 16:00, and assigning 16:00 local stores
        /// 14:00. DateTime.MinValue skips both conversions, so that sentinel round-trips and is not
        /// shifted by the offset.
        /// </summary>
        public virtual System.DateTime AlertAcknowledgedDate
        {
            get { System.DateTime _val = GetRowValue<System.DateTime>("AlertAcknowledgedDate", false); return _val==System.DateTime.MinValue?_val:_val.ToLocalTime(); }
            set { System.DateTime _val = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("AlertAcknowledgedDate", _val==System.DateTime.MinValue?_val:_val.ToUniversalTime(), false); }
        }

        /// <summary>
        /// Nullable view of the same column. Reading returns null for DBNull, and otherwise returns
        /// the local-time value from AlertAcknowledgedDate. Writing null stores DBNull, and any
        /// other value goes through AlertAcknowledgedDate so the UTC conversion still applies.
        /// </summary>
        public virtual System.DateTime? AlertAcknowledgedDateNull
        {
            get
            {
                object v = null;
                return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () => {
                    v = Row["AlertAcknowledgedDate"];
                    if (v == System.DBNull.Value) { return null; }
                    return AlertAcknowledgedDate;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (!value.HasValue) { Row["AlertAcknowledgedDate"] = System.DBNull.Value; }
                    else { AlertAcknowledgedDate = value.Value; }
                });
            }
        }

        public virtual System.Boolean FollowVaccineSchedule
        {
            get { return GetRowValue<System.Boolean>("FollowVaccineSchedule", true); }
            set { SetRowValue<System.Boolean>("FollowVaccineSchedule", value); }
        }

        public virtual System.Boolean IsReportPreventativeFollowup
        {
            get { return GetRowValue<System.Boolean>("IsReportPreventativeFollowup", true); }
            set { SetRowValue<System.Boolean>("IsReportPreventativeFollowup", value); }
        }

        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value); }
        }

        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value); }
        }

        /// <summary>
        /// Uses the same UTC-in-row and local-out conversion, with the same MinValue exception, as
        /// AlertAcknowledgedDate. Rows created by this class get their first value from the
        /// constructor in UTC.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get { System.DateTime _val = GetRowValue<System.DateTime>("LastModifiedDate", true); return _val==System.DateTime.MinValue?_val:_val.ToLocalTime(); }
            set { System.DateTime _val = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", _val==System.DateTime.MinValue?_val:_val.ToUniversalTime(), true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual System.String ReferenceURL
        {
            get { return GetRowValue<System.String>("ReferenceURL", false); }
            set { SetRowValue<System.String>("ReferenceURL", value, false); }
        }

        public virtual System.String UDI
        {
            get { return GetRowValue<System.String>("UDI", false); }
            set { SetRowValue<System.String>("UDI", value, false); }
        }

        /// <summary>
        /// Only the raw key is read under the read lock; the lookup through GetRelatedObject runs
        /// after the lock is released. DBNull gives null. The setter names the local key column and
        /// the ListTimeType column it pairs with.
        /// </summary>
        public virtual ListTimeType AgeTimeType
        {
            get { object _val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AgeTimeTypeUid"]); return (_val != System.DBNull.Value)?(ListTimeType)GetRelatedObject("ListTimeType", _val):null; }
            set { SetRelatedObject(value, "AgeTimeTypeUid", "TimeTypeUid"); }
        }

        /// <summary>
        /// Same key as AgeTimeType, but loaded through GetObjectFromTable with LoadRules.Preferred |
        /// LoadRules.Preferred, all inside the read lock.
        /// </summary>
        public virtual ListTimeType AgeTimeTypePreferred
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object _val = Row["AgeTimeTypeUid"]; if (_val != System.DBNull.Value) { return Context.GetObjectFromTable<ListTimeType>(_val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); } return null; }); }
            set { SetRelatedObject(value, "AgeTimeTypeUid", "TimeTypeUid"); }
        }

        /// <summary>
        /// Works the same way as AgeTimeType, but on RecurTimeTypeUid.
        /// </summary>
        public virtual ListTimeType RecurTimeType
        {
            get { object _val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RecurTimeTypeUid"]); return (_val != System.DBNull.Value)?(ListTimeType)GetRelatedObject("ListTimeType", _val):null; }
            set { SetRelatedObject(value, "RecurTimeTypeUid", "TimeTypeUid"); }
        }

        /// <summary>
        /// Same pattern as AgeTimeTypePreferred, but on RecurTimeTypeUid. The lookup runs inside
        /// the read lock, and a DBNull key gives null. The setter is the same one RecurTimeType
        /// uses.
        /// </summary>
        public virtual ListTimeType RecurTimeTypePreferred
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object _val = Row["RecurTimeTypeUid"]; if (_val != System.DBNull.Value) { return Context.GetObjectFromTable<ListTimeType>(_val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); } return null; }); }
            set { SetRelatedObject(value, "RecurTimeTypeUid", "TimeTypeUid"); }
        }

        /// <summary>
        /// Works the same way as AgeTimeType, but on AdvanceWarningTimeTypeUid.
        /// </summary>
        public virtual ListTimeType AdvanceWarningTimeType
        {
            get { object _val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AdvanceWarningTimeTypeUid"]); return (_val != System.DBNull.Value)?(ListTimeType)GetRelatedObject("ListTimeType", _val):null; }
            set { SetRelatedObject(value, "AdvanceWarningTimeTypeUid", "TimeTypeUid"); }
        }

        /// <summary>
        /// Same pattern as AgeTimeTypePreferred, but on AdvanceWarningTimeTypeUid; the setter is
        /// the same one AdvanceWarningTimeType uses.
        /// </summary>
        public virtual ListTimeType AdvanceWarningTimeTypePreferred
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object _val = Row["AdvanceWarningTimeTypeUid"]; if (_val != System.DBNull.Value) { return Context.GetObjectFromTable<ListTimeType>(_val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); } return null; }); }
            set { SetRelatedObject(value, "AdvanceWarningTimeTypeUid", "TimeTypeUid"); }
        }

        /// <summary>
        /// The relation properties only hand out the instances created in the constructor; adding
        /// or removing children happens through those objects, not through this class.
        /// </summary>
        public HMRuleObservationTestRelation HMRuleObservationTestHMRule
        {
            get { return _HMRuleObservationTestHMRule; }
        }

        public ListUserSettingRelation ListUserSettingHMRule
        {
            get { return _ListUserSettingHMRule; }
        }

        public PatientHMRuleRelation PatientHMRuleHMRule
        {
            get { return _PatientHMRuleHMRule; }
        }

        public RelHMRuleClinicCenterRelation RelHMRuleClinicCenterHMRule
        {
            get { return _RelHMRuleClinicCenterHMRule; }
        }

        public RelHMRuleDiseaseRelation RelHMRuleDiseaseHMRule
        {
            get { return _RelHMRuleDiseaseHMRule; }
        }

        public RelHMRuleDrugAllergyRelation RelHMRuleDrugAllergyHMRule
        {
            get { return _RelHMRuleDrugAllergyHMRule; }
        }

        public RelHMRuleDrugClassRelation RelHMRuleDrugClassHMRule
        {
            get { return _RelHMRuleDrugClassHMRule; }
        }

        public RelHMRuleDrugNameRelation RelHMRuleDrugNameHMRule
        {
            get { return _RelHMRuleDrugNameHMRule; }
        }

        public RelHMRuleGenderRelation RelHMRuleGenderHMRule
        {
            get { return _RelHMRuleGenderHMRule; }
        }

        public RelHMRulePatientOverrideRelation RelHMRulePatientOverrideHMRule
        {
            get { return _RelHMRulePatientOverrideHMRule; }
        }

        public RelHMRuleProcedureRelation RelHMRuleProcedureHMRule
        {
            get { return _RelHMRuleProcedureHMRule; }
        }

        public RelHMRuleProviderRelation RelHMRuleProviderHMRule
        {
            get { return _RelHMRuleProviderHMRule; }
        }

        /// <summary>
        /// The row is read under the read lock, one case per column. Any other name returns false
        /// instead of going to the base class. As a result, a misspelled column name, or a lookup
        /// name such as "AgeTimeType", reports as not null.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                                            // Every case compares against DBNull.Value only. A
                                            // Guid column holding Guid.Empty, or a string column
                                            // holding "", counts as not null.
                                            switch (propName)
                            {
                            case "HMRuleUid":
                                return Row["HMRuleUid"] == System.DBNull.Value;
                            case "ExternalID":
                                return Row["ExternalID"] == System.DBNull.Value;
                            case "Name":
                                return Row["Name"] == System.DBNull.Value;
                            case "AgeFrom":
                                return Row["AgeFrom"] == System.DBNull.Value;
                            case "AgeTo":
                                return Row["AgeTo"] == System.DBNull.Value;
                            case "AgeTimeTypeUid":
                                return Row["AgeTimeTypeUid"] == System.DBNull.Value;
                            case "RuleState":
                                return Row["RuleState"] == System.DBNull.Value;
                            case "RecurFrom":
                                return Row["RecurFrom"] == System.DBNull.Value;
                            case "RecurTo":
                                return Row["RecurTo"] == System.DBNull.Value;
                            case "RecurTimeTypeUid":
                                return Row["RecurTimeTypeUid"] == System.DBNull.Value;
                            case "LimitRecurrences":
                                return Row["LimitRecurrences"] == System.DBNull.Value;
                            case "MaxRecurrence":
                                return Row["MaxRecurrence"] == System.DBNull.Value;
                            case "AdvanceWarning":
                                return Row["AdvanceWarning"] == System.DBNull.Value;
                            case "AdvanceWarningTimeTypeUid":
                                return Row["AdvanceWarningTimeTypeUid"] == System.DBNull.Value;
                            case "Notes":
                                return Row["Notes"] == System.DBNull.Value;
                            case "AlertText":
                                return Row["AlertText"] == System.DBNull.Value;
                            case "AlertAcknowledgedDate":
                                return Row["AlertAcknowledgedDate"] == System.DBNull.Value;
                            case "FollowVaccineSchedule":
                                return Row["FollowVaccineSchedule"] == System.DBNull.Value;
                            case "IsReportPreventativeFollowup":
                                return Row["IsReportPreventativeFollowup"] == System.DBNull.Value;
                            case "Inactive":
                                return Row["Inactive"] == System.DBNull.Value;
                            case "UserDefined":
                                return Row["UserDefined"] == System.DBNull.Value;
                            case "LastModifiedDate":
                                return Row["LastModifiedDate"] == System.DBNull.Value;
                            case "LastModifiedByUid":
                                return Row["LastModifiedByUid"] == System.DBNull.Value;
                            case "ReferenceURL":
                                return Row["ReferenceURL"] == System.DBNull.Value;
                            case "UDI":
                                return Row["UDI"] == System.DBNull.Value;
                            default:
                                return false;
                            }
            });
        }

        /// <summary>
        /// True only when the thirteen listed columns are all non-DBNull. A fresh row after the
        /// constructor's defaults is false until Name is set. SetProperty("AgeFrom", null) later
        /// makes it false again, because that path writes DBNull straight into the row.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
				// LastModifiedDate is defaulted by the constructor but is not required here, and
				// neither are the optional text, date and Guid columns.
				return	Row["HMRuleUid"] != System.DBNull.Value &&
		Row["Name"] != System.DBNull.Value &&
		Row["AgeFrom"] != System.DBNull.Value &&
		Row["AgeTo"] != System.DBNull.Value &&
		Row["RecurFrom"] != System.DBNull.Value &&
		Row["RecurTo"] != System.DBNull.Value &&
		Row["LimitRecurrences"] != System.DBNull.Value &&
		Row["MaxRecurrence"] != System.DBNull.Value &&
		Row["AdvanceWarning"] != System.DBNull.Value &&
		Row["FollowVaccineSchedule"] != System.DBNull.Value &&
		Row["IsReportPreventativeFollowup"] != System.DBNull.Value &&
		Row["Inactive"] != System.DBNull.Value &&
		Row["UserDefined"] != System.DBNull.Value;
			}
    	}

        /// <summary>
        /// Returns boxed column values by name. A text, number, flag or date column gives null when
        /// it is DBNull, and otherwise the typed property value, with dates in local time. The
        /// three lookup names return the related ListTimeType or null. Names not matched fall
        /// through to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
            // The five Guid columns have no DBNull check, so they return whatever the typed getter
            // yields for a missing value. GetProperty therefore cannot tell a DBNull Guid apart
            // from that value; IsDBNullValue can.
            case "HMRuleUid":
                return this.HMRuleUid;
            case "ExternalID":
                if (Row["ExternalID"] == System.DBNull.Value) { return null; }
                return this.ExternalID;
            case "Name":
                if (Row["Name"] == System.DBNull.Value) { return null; }
                return this.Name;
            case "AgeFrom":
                if (Row["AgeFrom"] == System.DBNull.Value) { return null; }
                return this.AgeFrom;
            case "AgeTo":
                if (Row["AgeTo"] == System.DBNull.Value) { return null; }
                return this.AgeTo;
            case "AgeTimeTypeUid":
                return this.AgeTimeTypeUid;
            case "RuleState":
                if (Row["RuleState"] == System.DBNull.Value) { return null; }
                return this.RuleState;
            case "RecurFrom":
                if (Row["RecurFrom"] == System.DBNull.Value) { return null; }
                return this.RecurFrom;
            case "RecurTo":
                if (Row["RecurTo"] == System.DBNull.Value) { return null; }
                return this.RecurTo;
            case "RecurTimeTypeUid":
                return this.RecurTimeTypeUid;
            case "LimitRecurrences":
                if (Row["LimitRecurrences"] == System.DBNull.Value) { return null; }
                return this.LimitRecurrences;
            case "MaxRecurrence":
                if (Row["MaxRecurrence"] == System.DBNull.Value) { return null; }
                return this.MaxRecurrence;
            case "AdvanceWarning":
                if (Row["AdvanceWarning"] == System.DBNull.Value) { return null; }
                return this.AdvanceWarning;
            case "AdvanceWarningTimeTypeUid":
                return this.AdvanceWarningTimeTypeUid;
            case "Notes":
                if (Row["Notes"] == System.DBNull.Value) { return null; }
                return this.Notes;
            case "AlertText":
                if (Row["AlertText"] == System.DBNull.Value) { return null; }
                return this.AlertText;
            // Goes through the property, so a stored UTC time comes back in local time, exactly as
            // AlertAcknowledgedDate returns it.
            case "AlertAcknowledgedDate":
                if (Row["AlertAcknowledgedDate"] == System.DBNull.Value) { return null; }
                return this.AlertAcknowledgedDate;
            case "FollowVaccineSchedule":
                if (Row["FollowVaccineSchedule"] == System.DBNull.Value) { return null; }
                return this.FollowVaccineSchedule;
            case "IsReportPreventativeFollowup":
                if (Row["IsReportPreventativeFollowup"] == System.DBNull.Value) { return null; }
                return this.IsReportPreventativeFollowup;
            case "Inactive":
                if (Row["Inactive"] == System.DBNull.Value) { return null; }
                return this.Inactive;
            case "UserDefined":
                if (Row["UserDefined"] == System.DBNull.Value) { return null; }
                return this.UserDefined;
            case "LastModifiedDate":
                if (Row["LastModifiedDate"] == System.DBNull.Value) { return null; }
                return this.LastModifiedDate;
            case "LastModifiedByUid":
                return this.LastModifiedByUid;
            case "ReferenceURL":
                if (Row["ReferenceURL"] == System.DBNull.Value) { return null; }
                return this.ReferenceURL;
            case "UDI":
                if (Row["UDI"] == System.DBNull.Value) { return null; }
                return this.UDI;
            // Lookup names return the same object as the AgeTimeType, RecurTimeType and
            // AdvanceWarningTimeType getters, not the Preferred variants.
            case "AgeTimeType":
                return this.AgeTimeType;
            case "RecurTimeType":
                return this.RecurTimeType;
            case "AdvanceWarningTimeType":
                return this.AdvanceWarningTimeType;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Sets a column by name. For the nullable columns a null value writes DBNull straight into
        /// the row under the write lock, skipping the typed setter. Any other value is converted
        /// with Convert.ChangeType and passed to the typed setter. For example, "12" becomes 12 for
        /// AgeFrom, while 40000 for RecurFrom throws OverflowException because the target is Int16.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
            // Guid columns never become DBNull this way: null is replaced by Guid.Empty before
            // conversion. A value that is already a Guid passes through ChangeType unchanged.
            case "HMRuleUid":
                this.HMRuleUid = (System.Guid)System.Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                break;
            case "ExternalID":
                // The null branch assigns DBNull inside the write lock, which is the same lock the
                // typed setters and the constructor defaults use.
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["ExternalID"] = System.DBNull.Value; return _val; }); }
                else { this.ExternalID = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
                break;
            case "Name":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["Name"] = System.DBNull.Value; return _val; }); }
                else { this.Name = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
                break;
            case "AgeFrom":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["AgeFrom"] = System.DBNull.Value; return _val; }); }
                else { this.AgeFrom = (System.Int32)System.Convert.ChangeType(value, typeof(System.Int32)); }
                break;
            case "AgeTo":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["AgeTo"] = System.DBNull.Value; return _val; }); }
                else { this.AgeTo = (System.Int32)System.Convert.ChangeType(value, typeof(System.Int32)); }
                break;
            case "AgeTimeTypeUid":
                this.AgeTimeTypeUid = (System.Guid)System.Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                break;
            case "RuleState":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["RuleState"] = System.DBNull.Value; return _val; }); }
                else { this.RuleState = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
                break;
            case "RecurFrom":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["RecurFrom"] = System.DBNull.Value; return _val; }); }
                else { this.RecurFrom = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16)); }
                break;
            case "RecurTo":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["RecurTo"] = System.DBNull.Value; return _val; }); }
                else { this.RecurTo = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16)); }
                break;
            case "RecurTimeTypeUid":
                this.RecurTimeTypeUid = (System.Guid)System.Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                break;
            // Flags are converted with Convert.ChangeType to Boolean: true, false, "True" and
            // "false" are accepted, and a non-zero number becomes true.
            case "LimitRecurrences":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["LimitRecurrences"] = System.DBNull.Value; return _val; }); }
                else { this.LimitRecurrences = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean)); }
                break;
            case "MaxRecurrence":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["MaxRecurrence"] = System.DBNull.Value; return _val; }); }
                else { this.MaxRecurrence = (System.Int32)System.Convert.ChangeType(value, typeof(System.Int32)); }
                break;
            case "AdvanceWarning":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["AdvanceWarning"] = System.DBNull.Value; return _val; }); }
                else { this.AdvanceWarning = (System.Int32)System.Convert.ChangeType(value, typeof(System.Int32)); }
                break;
            case "AdvanceWarningTimeTypeUid":
                this.AdvanceWarningTimeTypeUid = (System.Guid)System.Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                break;
            case "Notes":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["Notes"] = System.DBNull.Value; return _val; }); }
                else { this.Notes = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
                break;
            case "AlertText":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["AlertText"] = System.DBNull.Value; return _val; }); }
                else { this.AlertText = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
                break;
            case "AlertAcknowledgedDate":
                // The value is converted to DateTime and then handed to the property setter, which
                // treats it as local time and stores UTC, unless it is DateTime.MinValue.
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["AlertAcknowledgedDate"] = System.DBNull.Value; return _val; }); }
                else { this.AlertAcknowledgedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); }
                break;
            case "FollowVaccineSchedule":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["FollowVaccineSchedule"] = System.DBNull.Value; return _val; }); }
                else { this.FollowVaccineSchedule = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean)); }
                break;
            case "IsReportPreventativeFollowup":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["IsReportPreventativeFollowup"] = System.DBNull.Value; return _val; }); }
                else { this.IsReportPreventativeFollowup = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean)); }
                break;
            case "Inactive":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["Inactive"] = System.DBNull.Value; return _val; }); }
                else { this.Inactive = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean)); }
                break;
            case "UserDefined":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["UserDefined"] = System.DBNull.Value; return _val; }); }
                else { this.UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16)); }
                break;
            // Null clears the column even though the constructor defaults it; IsComplete does not
            // check this column, so the row stays complete.
            case "LastModifiedDate":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["LastModifiedDate"] = System.DBNull.Value; return _val; }); }
                else { this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); }
                break;
            case "LastModifiedByUid":
                this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
                break;
            case "ReferenceURL":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["ReferenceURL"] = System.DBNull.Value; return _val; }); }
                else { this.ReferenceURL = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
                break;
            case "UDI":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object _val = Row["UDI"] = System.DBNull.Value; return _val; }); }
                else { this.UDI = (System.String)System.Convert.ChangeType(value, typeof(System.String)); }
                break;
            // There are no cases for AgeTimeType, RecurTimeType or AdvanceWarningTimeType. Setting
            // a lookup object by name therefore falls to base.SetProperty, although GetProperty
            // does answer for those names.
            default:
                base.SetProperty(propName, value);
                break;
            }
        }
    }
}
