#pragma warning disable 0109
using System;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;


using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generated row wrapper for one appointment record. Every scalar property reads and writes a
    /// column of the underlying DataRow by name, so each column name string must match the table
    /// exactly. Relation names passed to AddRelation must match the names the entity map knows, or
    /// GetRelationInfo will not find them.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AppointmentBase : Neo.Framework.EntityObject<Appointment>, IHasCustomType
    {
        #region Construct
        /// <summary>
        /// Wraps an existing DataRow in the given context. Defaults are filled only when the row is
        /// newly created, and all to-many and to-one relations are registered on every
        /// construction, whether the row is new or loaded.
        /// </summary>
        public AppointmentBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            //new row is created? means in database table it's not exists so assign defaults
            if (IsCreated)
            {
                // Defaults are written under the table-level write lock so other readers of the
                // same table never see a half-initialised row. Each column is set only while it is
                // still DBNull, so values the caller already placed in a new row are kept.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                        // A new appointment gets a fresh Guid identity. A Guid the caller already
                        // supplied is left as it is, so a row built with a known key keeps that
                        // key.
                        if(row["AppointmentUid"] == DBNull.Value) { row["AppointmentUid"] = System.Guid.NewGuid(); }
                        // IsComplete requires this column, so a new row starts with the reminder
                        // flag off instead of DBNull. That check then passes without an explicit
                        // assignment.
                        if(row["AuthorizationReminder"] == DBNull.Value) { row["AuthorizationReminder"] = false; }
                        // Creation and modification stamps are stored in UTC, which matches what
                        // the DateTime setters below write. The getters convert back to local time
                        // on read.
                        if(row["CreatedDateTime"] == DBNull.Value) { row["CreatedDateTime"] = DateTime.UtcNow; }
                        // This default comes from its own DateTime.UtcNow call, so on a new row it
                        // can differ from CreatedDateTime by a few ticks rather than being exactly
                        // equal.
                        if(row["LastModifiedDate"] == DBNull.Value) { row["LastModifiedDate"] = DateTime.UtcNow; }
                        // IsComplete also checks TriggerOverride. Like AuthorizationReminder, it
                        // starts as false on a new row.
                        if(row["TriggerOverride"] == DBNull.Value) { row["TriggerOverride"] = false; }
                        // ScheduleType and RoomOccupancyStatus are stored as the short values of
                        // their enums. So a new row holds 0 for both, that is PatientVisit and
                        // NotOccupied.
                        if(row["ScheduleType"] == DBNull.Value) { row["ScheduleType"] = AppointmentBase.ScheduleTypes.PatientVisit; }
                        if(row["RoomOccupancyStatus"] == DBNull.Value) { row["RoomOccupancyStatus"] = AppointmentBase.RoomOccupancyStatuss.NotOccupied; }
                        // Both telehealth send counters start at zero, so code that increments
                        // them never meets DBNull on a new row.
                        if(row["TelehealthApptUpdateEmailSendAttempts"] == DBNull.Value) { row["TelehealthApptUpdateEmailSendAttempts"] = 0; }
                        if(row["TelehealthApptUpdateSMSSendAttempts"] == DBNull.Value) { row["TelehealthApptUpdateSMSSendAttempts"] = 0; }
                    }                    
                );
            }
    
            // Telehealth participants and appointment history (further down) are the to-many
            // relations built with Cascade for both rules. Every other relation here uses None for
            // at least one of the two rules.
            this._AppointmentTelehealthParticipantAppointment = new AppointmentTelehealthParticipantRelation(this, "AppointmentTelehealthParticipantAppointment", Rule.Cascade, Rule.Cascade);
            // Each registration passes the same name three times: to the relation object, to
            // AddRelation and to GetRelationInfo. If only one of the three is renamed, the
            // relation object and its mapping end up under different names.
            AddRelation<AppointmentTelehealthParticipant>("AppointmentTelehealthParticipantAppointment", EntityMap.GetRelationInfo("AppointmentTelehealthParticipantAppointment"), this._AppointmentTelehealthParticipantAppointment);
    
            // Charge captures are registered with Rule.None for both rules, so this relation
            // requests no cascading for either rule.
            this._ChargeCaptureAppointment = new ChargeCaptureRelation(this, "ChargeCaptureAppointment", Rule.None, Rule.None);
            AddRelation<ChargeCapture>("ChargeCaptureAppointment", EntityMap.GetRelationInfo("ChargeCaptureAppointment"), this._ChargeCaptureAppointment);
    
            // Only the second rule is Cascade here. RelCacheMachineAppointment and
            // RelCalendarTemplateHeadDaySlotExclude further down use the same None-then-Cascade
            // pair.
            this._ClinicalDecisionSupportResultsAppointment = new ClinicalDecisionSupportResultsRelation(this, "ClinicalDecisionSupportResultsAppointment", Rule.None, Rule.Cascade);
            AddRelation<ClinicalDecisionSupportResults>("ClinicalDecisionSupportResultsAppointment", EntityMap.GetRelationInfo("ClinicalDecisionSupportResultsAppointment"), this._ClinicalDecisionSupportResultsAppointment);
    
            // Deposits, eligibility requests and patient recalls, registered next, all use None
            // for both rules.
            this._DepositAppointment = new DepositRelation(this, "DepositAppointment", Rule.None, Rule.None);
            AddRelation<Deposit>("DepositAppointment", EntityMap.GetRelationInfo("DepositAppointment"), this._DepositAppointment);
    
            this._EligibilityRequestAppointment = new EligibilityRequestRelation(this, "EligibilityRequestAppointment", Rule.None, Rule.None);
            AddRelation<EligibilityRequest>("EligibilityRequestAppointment", EntityMap.GetRelationInfo("EligibilityRequestAppointment"), this._EligibilityRequestAppointment);
    
            this._PatientRecallAppointment = new PatientRecallRelation(this, "PatientRecallAppointment", Rule.None, Rule.None);
            AddRelation<PatientRecall>("PatientRecallAppointment", EntityMap.GetRelationInfo("PatientRecallAppointment"), this._PatientRecallAppointment);
    
            // RelAppointmentConnect rows are linked with None for both rules, unlike the
            // appointment history registered right after them.
            this._RelAppointmentConnectAppointment = new RelAppointmentConnectRelation(this, "RelAppointmentConnectAppointment", Rule.None, Rule.None);
            AddRelation<RelAppointmentConnect>("RelAppointmentConnectAppointment", EntityMap.GetRelationInfo("RelAppointmentConnectAppointment"), this._RelAppointmentConnectAppointment);
    
            this._RelAppointmentHistoryAppointment = new RelAppointmentHistoryRelation(this, "RelAppointmentHistoryAppointment", Rule.Cascade, Rule.Cascade);
            AddRelation<RelAppointmentHistory>("RelAppointmentHistoryAppointment", EntityMap.GetRelationInfo("RelAppointmentHistoryAppointment"), this._RelAppointmentHistoryAppointment);
    
            // Two relations use the same RelAppointmentResourceAppointment type under different
            // relation names. The name decides which mapping GetRelationInfo returns, so the two
            // must not be swapped.
            this._RelAppointmentResourceAppointmentResourceAppointment = new RelAppointmentResourceAppointmentRelation(this, "RelAppointmentResourceAppointmentResourceAppointment", Rule.None, Rule.None);
            AddRelation<RelAppointmentResourceAppointment>("RelAppointmentResourceAppointmentResourceAppointment", EntityMap.GetRelationInfo("RelAppointmentResourceAppointmentResourceAppointment"), this._RelAppointmentResourceAppointmentResourceAppointment);
    
            // This second relation of the shared type gets its own instance and its own readonly
            // field, so each relation name keeps a separate relation object.
            this._RelAppointmentResourceAppointmentAppointment = new RelAppointmentResourceAppointmentRelation(this, "RelAppointmentResourceAppointmentAppointment", Rule.None, Rule.None);
            AddRelation<RelAppointmentResourceAppointment>("RelAppointmentResourceAppointmentAppointment", EntityMap.GetRelationInfo("RelAppointmentResourceAppointmentAppointment"), this._RelAppointmentResourceAppointmentAppointment);
    
            this._RelCacheMachineAppointmentAppointment = new RelCacheMachineAppointmentRelation(this, "RelCacheMachineAppointmentAppointment", Rule.None, Rule.Cascade);
            AddRelation<RelCacheMachineAppointment>("RelCacheMachineAppointmentAppointment", EntityMap.GetRelationInfo("RelCacheMachineAppointmentAppointment"), this._RelCacheMachineAppointmentAppointment);
    
            this._RelCalendarTemplateHeadDaySlotExcludeAppointment = new RelCalendarTemplateHeadDaySlotExcludeRelation(this, "RelCalendarTemplateHeadDaySlotExcludeAppointment", Rule.None, Rule.Cascade);
            AddRelation<RelCalendarTemplateHeadDaySlotExclude>("RelCalendarTemplateHeadDaySlotExcludeAppointment", EntityMap.GetRelationInfo("RelCalendarTemplateHeadDaySlotExcludeAppointment"), this._RelCalendarTemplateHeadDaySlotExcludeAppointment);
    
            // Group-appointment patient rows, recurring-appointment links, superbills and visits,
            // registered from here on, all use None for both rules.
            this._RelGroupAppointmentPatientAppointment = new RelGroupAppointmentPatientRelation(this, "RelGroupAppointmentPatientAppointment", Rule.None, Rule.None);
            AddRelation<RelGroupAppointmentPatient>("RelGroupAppointmentPatientAppointment", EntityMap.GetRelationInfo("RelGroupAppointmentPatientAppointment"), this._RelGroupAppointmentPatientAppointment);
    
            this._RelRecurringAppointmentAppointmentAppointment = new RelRecurringAppointmentAppointmentRelation(this, "RelRecurringAppointmentAppointmentAppointment", Rule.None, Rule.None);
            AddRelation<RelRecurringAppointmentAppointment>("RelRecurringAppointmentAppointmentAppointment", EntityMap.GetRelationInfo("RelRecurringAppointmentAppointmentAppointment"), this._RelRecurringAppointmentAppointmentAppointment);
    
            this._SuperbillAppointment = new SuperbillRelation(this, "SuperbillAppointment", Rule.None, Rule.None);
            AddRelation<Superbill>("SuperbillAppointment", EntityMap.GetRelationInfo("SuperbillAppointment"), this._SuperbillAppointment);
    
            this._VisitAppointment = new VisitRelation(this, "VisitAppointment", Rule.None, Rule.None);
            AddRelation<Visit>("VisitAppointment", EntityMap.GetRelationInfo("VisitAppointment"), this._VisitAppointment);
    
            // VisitPlan rows are reached through the exact relation name VisitPlanFUAppointment.
            // That string must match the entity map for GetRelationInfo to return the mapping.
            this._VisitPlanFUAppointment = new VisitPlanRelation(this, "VisitPlanFUAppointment", Rule.None, Rule.None);
            AddRelation<VisitPlan>("VisitPlanFUAppointment", EntityMap.GetRelationInfo("VisitPlanFUAppointment"), this._VisitPlanFUAppointment);
    
            this._WaitingListDetailAppointment = new WaitingListDetailRelation(this, "WaitingListDetailAppointment", Rule.None, Rule.None);
            AddRelation<WaitingListDetail>("WaitingListDetailAppointment", EntityMap.GetRelationInfo("WaitingListDetailAppointment"), this._WaitingListDetailAppointment);
    
            // This relation targets a view type, but unlike ViewAppointment and
            // ViewAppointmentWithGroup below, it is kept in a readonly field and exposed as a
            // relation property.
            this._ViewFindWaitingListDetailAppointment = new ViewFindWaitingListDetailRelation(this, "ViewFindWaitingListDetailAppointment", Rule.None, Rule.None);
            AddRelation<ViewFindWaitingListDetail>("ViewFindWaitingListDetailAppointment", EntityMap.GetRelationInfo("ViewFindWaitingListDetailAppointment"), this._ViewFindWaitingListDetailAppointment);
    
            //to one relations 
            AddRelation("BillingProvider", EntityMap.GetRelationInfo("BillingProvider"));
            // To-one relations pass no relation object. Each has a matching property below that
            // reads its key column itself, and GetProperty answers each of these names by calling
            // that property.
            AddRelation("Account", EntityMap.GetRelationInfo("Account"));
            AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
            AddRelation("AppointmentStatus", EntityMap.GetRelationInfo("AppointmentStatus"));
            AddRelation("AppointmentType", EntityMap.GetRelationInfo("AppointmentType"));
            AddRelation("Calendar", EntityMap.GetRelationInfo("Calendar"));
            AddRelation("CallConfirmStatus", EntityMap.GetRelationInfo("CallConfirmStatus"));
            AddRelation("ProviderCareType", EntityMap.GetRelationInfo("ProviderCareType"));
            AddRelation("ReferralSrc", EntityMap.GetRelationInfo("ReferralSrc"));
            AddRelation("Room", EntityMap.GetRelationInfo("Room"));
            AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
            AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
            AddRelation("PatientCase", EntityMap.GetRelationInfo("PatientCase"));
            AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
            AddRelation("ReferredbyProvider", EntityMap.GetRelationInfo("ReferredbyProvider"));
            AddRelation("PatientGroup", EntityMap.GetRelationInfo("PatientGroup"));
            AddRelation("CreatedBy", EntityMap.GetRelationInfo("CreatedBy"));
            // This is the relation behind the Appointment property, whose target type is
            // ViewResourceAppointment.
            AddRelation("Appointment", EntityMap.GetRelationInfo("Appointment"));
            // The two view relations get an inline ObjectRelationBase that is passed to
            // AddRelation and not stored in a field. They are reached only through the
            // ViewAppointment... properties.
            AddRelation<ViewAppointment>("ViewAppointmentAppointment", EntityMap.GetRelationInfo("ViewAppointmentAppointment"), new ObjectRelationBase<ViewAppointment>(this, "ViewAppointmentAppointment", Rule.None, Rule.None));
            AddRelation<ViewAppointmentWithGroup>("ViewAppointmentWithGroupAppointment", EntityMap.GetRelationInfo("ViewAppointmentWithGroupAppointment"), new ObjectRelationBase<ViewAppointmentWithGroup>(this, "ViewAppointmentWithGroupAppointment", Rule.None, Rule.None));
    
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Only the setter passes true as the last argument; the getter passes false. CalendarUid
        /// and FinancialCenterUid follow the same split, and these three are the Guid columns that
        /// IsComplete requires.
        /// </summary>
        public virtual System.Guid AppointmentUid
        {
            get
            {
                    // To tell an unset key from a real one, call IsDBNullValue("AppointmentUid").
                    // GetProperty returns this typed value for the name without a DBNull check.
                    return GetRowValue<System.Guid>("AppointmentUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("AppointmentUid", value,true);
            }
        }
    
        /// <summary>
        /// Key column behind the AppointmentType relation. Writing it here changes which
        /// ListAppointmentType that property resolves on its next read.
        /// </summary>
        public virtual System.Guid AppointmentTypeUid
        {
            get
            {
                    return GetRowValue<System.Guid>("AppointmentTypeUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("AppointmentTypeUid", value,false);
            }
        }
    
        /// <summary>
        /// Key column behind the AppointmentStatus relation. The AppointmentStatus setter writes
        /// this same column from the status row's AppointmentStatusUid.
        /// </summary>
        public virtual System.Guid AppointmentStatusUid
        {
            get
            {
                    return GetRowValue<System.Guid>("AppointmentStatusUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("AppointmentStatusUid", value,false);
            }
        }
    
        /// <summary>
        /// Non-nullable view of a nullable column. Code that must tell an unset check-in time apart
        /// should use CheckinDateTimeNull or IsDBNullValue rather than rely on the sentinel.
        /// </summary>
        public virtual System.DateTime CheckinDateTime
        {
            get
            {
                System.DateTime val = GetRowValue<System.DateTime>("CheckinDateTime",false);
                // DateTime.MinValue stands for "no value" and is returned unconverted. Any other
                // value is stored as UTC and shown in local time. For example, a stored 14:00 UTC
                // reads as 09:00 on a machine at UTC-5.
                return val == System.DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType of a DateTime to DateTime returns the same value. The
                // sentinel MinValue is written through unchanged so it round-trips with the
                // getter.
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // ToUniversalTime treats an Unspecified kind as local time. A caller that passes a
                // value that is already UTC but has Unspecified kind gets it shifted by the local
                // offset.
                SetRowValue<System.DateTime>("CheckinDateTime", val == System.DateTime.MinValue ? val : val.ToUniversalTime(),false);
            }
        }

        /// <summary>
        /// The Null form tells a DBNull column apart from a real value. It returns null for DBNull,
        /// and otherwise the same local time that CheckinDateTime returns.
        /// </summary>
        public virtual System.DateTime? CheckinDateTimeNull
        {
            get
            {
                // The lambda's result is returned as is, so the nullable result is built entirely
                // while the table read lock is held.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["CheckinDateTime"];
                    // CheckinDateTime is read while the read lock is still held, so the null check
                    // and the value come from the same state of the row.
                    return (val == DBNull.Value) ? new System.DateTime?() : CheckinDateTime;
                }); 
            }
            set
            {   
                // Both branches run under the table write lock. The non-null branch calls the
                // CheckinDateTime setter from inside the lock, so that setter's UTC conversion
                // still happens.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    
                    // Assigning null clears the column to DBNull directly. A non-null value goes
                    // through the plain setter, so it is converted to UTC like any other write.
                    if (value == null) row["CheckinDateTime"] = DBNull.Value;
                    else CheckinDateTime = value.Value;
                    return;
                });
            }
        }
    
        /// <summary>
        /// Uses the same storage rules as CheckinDateTime. For example, assigning 18:30 with local
        /// kind on a machine at UTC+2 stores 16:30, and reading it back there gives 18:30 again.
        /// </summary>
        public virtual System.DateTime DischargeDateTime
        {
            get
            {
                System.DateTime val = GetRowValue<System.DateTime>("DischargeDateTime",false);
                return val == System.DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // MinValue reaches SetRowValue unconverted. Assigning null to
                // DischargeDateTimeNull is the path that writes DBNull directly.
                SetRowValue<System.DateTime>("DischargeDateTime", val == System.DateTime.MinValue ? val : val.ToUniversalTime(),false);
            }
        }

        /// <summary>
        /// Nullable companion of DischargeDateTime, built the same way as CheckinDateTimeNull.
        /// </summary>
        public virtual System.DateTime? DischargeDateTimeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["DischargeDateTime"];
                    // Null comes back only for DBNull. A column that holds MinValue returns
                    // MinValue through DischargeDateTime, not null.
                    return (val == DBNull.Value) ? new System.DateTime?() : DischargeDateTime;
                }); 
            }
            set
            {   
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    
                    // Assigning null writes DBNull straight into the row, without going through
                    // SetRowValue.
                    if (value == null) row["DischargeDateTime"] = DBNull.Value;
                    else DischargeDateTime = value.Value;
                    return;
                });
            }
        }
    
        /// <summary>
        /// Key column behind the PatientCase relation. The PatientCase setter fills it from the
        /// case's PatientCaseUid.
        /// </summary>
        public virtual System.Guid PatientCaseUid
        {
            get
            {
                    return GetRowValue<System.Guid>("PatientCaseUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("PatientCaseUid", value,false);
            }
        }
    
        /// <summary>
        /// Key column behind the Patient relation. The Patient setter fills it from the patient's
        /// PersonUid, not from a column named PatientUid.
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                    return GetRowValue<System.Guid>("PatientUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("PatientUid", value,false);
            }
        }
    
        /// <summary>
        /// Key column behind the Account relation. It is matched to the column of the same name,
        /// AccountUid, on the related account.
        /// </summary>
        public virtual System.Guid AccountUid
        {
            get
            {
                    return GetRowValue<System.Guid>("AccountUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("AccountUid", value,false);
            }
        }
    
        /// <summary>
        /// IsComplete requires this column and the constructor gives it no default. It can be set
        /// here or through the Calendar setter, which copies the calendar's CalendarUid into it.
        /// </summary>
        public virtual System.Guid CalendarUid
        {
            get
            {
                    return GetRowValue<System.Guid>("CalendarUid",false);
            }
            set
            {   
                    // Passes true as the last argument, like the other columns that IsComplete
                    // checks.
                    SetRowValue<System.Guid>("CalendarUid", value,true);
            }
        }
    
        /// <summary>
        /// Key column behind the ServiceSite relation, which resolves a ListServiceSite row.
        /// </summary>
        public virtual System.Guid ServiceSiteUid
        {
            get
            {
                    return GetRowValue<System.Guid>("ServiceSiteUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("ServiceSiteUid", value,false);
            }
        }
    
        /// <summary>
        /// Like CalendarUid, IsComplete requires this column but the constructor does not default
        /// it. The FinancialCenter setter is the other way to fill it.
        /// </summary>
        public virtual System.Guid FinancialCenterUid
        {
            get
            {
                    return GetRowValue<System.Guid>("FinancialCenterUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("FinancialCenterUid", value,true);
            }
        }
    
        /// <summary>
        /// Key column behind the Provider relation. That setter fills it from the provider's
        /// PersonUid.
        /// </summary>
        public virtual System.Guid ProviderUid
        {
            get
            {
                    return GetRowValue<System.Guid>("ProviderUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("ProviderUid", value,false);
            }
        }
    
        /// <summary>
        /// Key column behind the ProviderCareType relation, matched to ProviderCareTypeUid on the
        /// related row.
        /// </summary>
        public virtual System.Guid ProviderCareTypeUid
        {
            get
            {
                    return GetRowValue<System.Guid>("ProviderCareTypeUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("ProviderCareTypeUid", value,false);
            }
        }
    
        /// <summary>
        /// Key column behind ReferredbyProvider. It points at a Provider, the same entity type that
        /// BillingProviderUid and ProviderUid point at.
        /// </summary>
        public virtual System.Guid ReferredbyProviderUid
        {
            get
            {
                    return GetRowValue<System.Guid>("ReferredbyProviderUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("ReferredbyProviderUid", value,false);
            }
        }
    
        /// <summary>
        /// No UTC or local-time conversion is applied to this column. The date is stored and read
        /// back without the shift the DateTime properties apply.
        /// </summary>
        public virtual Neo.Core.NeoDate ReferringDate
        {
            get
            {
                    return GetRowValue<Neo.Core.NeoDate>("ReferringDate",false);
            }

            
            set
            {   
                    // Only the DateTime part of the NeoDate is written to the row. The getter
                    // rebuilds a NeoDate from the column.
                    SetRowValue<Neo.Core.NeoDate>("ReferringDate", value.DateTime,false);     
            }
        }

        /// <summary>
        /// Cached Phone wrapper, built lazily over the "Phone" column. It stays cached until the
        /// setter or ReloadProperties drops it.
        /// </summary>
        protected Phone phone;
        /// <summary>
        /// Reading hands out the cached wrapper. Writing replaces that wrapper and stores the new
        /// value in the column as a serialized string.
        /// </summary>
        public virtual Phone Phone
        {
            get
            {
                // The wrapper is created only on first access and then reused, so changes made to
                // its members accumulate on the same instance until Validate writes them back.
                if (phone == null)
                {
                    phone = new Phone(this, "Phone");
                }

                return phone;
            }
            set
            {
                // The old wrapper is unsubscribed before it is dropped, so its later
                // PropertyChanged events no longer reach this entity.
                if (phone!=null) ((INotifyPropertyChanged)phone).PropertyChanged -= base.CustomTypePropertyChanged;
                // Clearing the cache here means the next read builds a fresh wrapper over the
                // string just written, not the object that was assigned.
                phone = null;

                String val;
                // Types deriving from XmlProperty serialize themselves. A null value then gives a
                // null string through the ?. operator.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    val = value?.Serialize();
                }
                else
                {
                    val = SerializationLib.ToXml(this.Phone);
                }
                // The row holds Phone as a serialized string, not as an object.
                SetRowValue<Phone>("Phone", val);
            }
        }	
    
        /// <summary>
        /// Key column behind CallConfirmStatus, which resolves to a generic ListMisc row.
        /// </summary>
        public virtual System.Guid CallConfirmStatusUid
        {
            get
            {
                    return GetRowValue<System.Guid>("CallConfirmStatusUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("CallConfirmStatusUid", value,false);
            }
        }
    
        /// <summary>
        /// Free text stored next to the call-confirm status. Through SetProperty, null clears it to
        /// DBNull and any other value is converted to a string, so the int 42 is stored as "42".
        /// </summary>
        public virtual System.String CallConfirmStatusDetail
        {
            get
            {
                    return GetRowValue<System.String>("CallConfirmStatusDetail",false);
            }
            set
            {   
                    SetRowValue<System.String>("CallConfirmStatusDetail", value,false);
            }
        }
    
        /// <summary>
        /// Free-text column. For DBNull, GetProperty returns null instead of what the typed getter
        /// yields.
        /// </summary>
        public virtual System.String Reason
        {
            get
            {
                    return GetRowValue<System.String>("Reason",false);
            }
            set
            {   
                    SetRowValue<System.String>("Reason", value,false);
            }
        }
    
        /// <summary>
        /// Defaults to false on new rows. SetProperty converts loosely: the string "true" and the
        /// int 1 both become true through Convert.ChangeType, while "yes" throws a FormatException.
        /// </summary>
        public virtual System.Boolean AuthorizationReminder
        {
            get
            {
                    // Non-nullable columns (this one, TriggerOverride, ScheduleType,
                    // RoomOccupancyStatus, the send counters and LastModifiedDate) are read and
                    // written with true as the last argument, while nullable columns pass false.
                    return GetRowValue<System.Boolean>("AuthorizationReminder",true);
            }
            set
            {   
                    SetRowValue<System.Boolean>("AuthorizationReminder", value,true);
            }
        }
    
        /// <summary>
        /// Plain text column with no relation attached.
        /// </summary>
        public virtual System.String AuthorizationCode
        {
            get
            {
                    return GetRowValue<System.String>("AuthorizationCode",false);
            }
            set
            {   
                    SetRowValue<System.String>("AuthorizationCode", value,false);
            }
        }
    
        /// <summary>
        /// Read and written with false as the last argument, like every timestamp here except
        /// LastModifiedDate.
        /// </summary>
        public virtual System.DateTime StartDateTime
        {
            get
            {
                System.DateTime val = GetRowValue<System.DateTime>("StartDateTime",false);
                // For example, a stored 23:30 UTC reads as 01:30 of the next day on a machine at
                // UTC+2, so the local calendar day can differ from the stored one.
                return val == System.DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("StartDateTime", val == System.DateTime.MinValue ? val : val.ToUniversalTime(),false);
            }
        }

        /// <summary>
        /// Nullable companion of StartDateTime, with the same lock and conversion pattern as
        /// CheckinDateTimeNull.
        /// </summary>
        public virtual System.DateTime? StartDateTimeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["StartDateTime"];
                    return (val == DBNull.Value) ? new System.DateTime?() : StartDateTime;
                }); 
            }
            set
            {   
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    
                    if (value == null) row["StartDateTime"] = DBNull.Value;
                    else StartDateTime = value.Value;
                    return;
                });
            }
        }
    
        /// <summary>
        /// Stored and read with the same UTC rule as StartDateTime.
        /// </summary>
        public virtual System.DateTime EndDateTime
        {
            get
            {
                System.DateTime val = GetRowValue<System.DateTime>("EndDateTime",false);
                return val == System.DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("EndDateTime", val == System.DateTime.MinValue ? val : val.ToUniversalTime(),false);
            }
        }

        /// <summary>
        /// Nullable companion of EndDateTime: null for DBNull, otherwise the local time from
        /// EndDateTime.
        /// </summary>
        public virtual System.DateTime? EndDateTimeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["EndDateTime"];
                    return (val == DBNull.Value) ? new System.DateTime?() : EndDateTime;
                }); 
            }
            set
            {   
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    
                    if (value == null) row["EndDateTime"] = DBNull.Value;
                    else EndDateTime = value.Value;
                    return;
                });
            }
        }
    
        /// <summary>
        /// Plain text column. Through SetProperty, null clears it to DBNull and other values are
        /// converted with Convert.ChangeType.
        /// </summary>
        public virtual System.String ExternalID
        {
            get
            {
                    return GetRowValue<System.String>("ExternalID",false);
            }
            set
            {   
                    SetRowValue<System.String>("ExternalID", value,false);
            }
        }
    
        /// <summary>
        /// Free-text notes. GetProperty returns null rather than the typed value when the column is
        /// DBNull.
        /// </summary>
        public virtual System.String Notes
        {
            get
            {
                    return GetRowValue<System.String>("Notes",false);
            }
            set
            {   
                    SetRowValue<System.String>("Notes", value,false);
            }
        }
    
        /// <summary>
        /// Key column behind CreatedBy, which resolves a UserPRM matched on PersonUid.
        /// </summary>
        public virtual System.Guid CreatedByUid
        {
            get
            {
                    return GetRowValue<System.Guid>("CreatedByUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("CreatedByUid", value,false);
            }
        }
    
        /// <summary>
        /// The constructor writes DateTime.UtcNow into this column directly, so on a new row the
        /// very first read already returns local time.
        /// </summary>
        public virtual System.DateTime CreatedDateTime
        {
            get
            {
                System.DateTime val = GetRowValue<System.DateTime>("CreatedDateTime",false);
                return val == System.DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("CreatedDateTime", val == System.DateTime.MinValue ? val : val.ToUniversalTime(),false);
            }
        }

        /// <summary>
        /// Nullable companion of CreatedDateTime. On a row created through this constructor it is
        /// not null until someone clears it, because the constructor fills the column.
        /// </summary>
        public virtual System.DateTime? CreatedDateTimeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["CreatedDateTime"];
                    return (val == DBNull.Value) ? new System.DateTime?() : CreatedDateTime;
                }); 
            }
            set
            {   
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    
                    if (value == null) row["CreatedDateTime"] = DBNull.Value;
                    else CreatedDateTime = value.Value;
                    return;
                });
            }
        }
    
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // LastModifiedDate uses the same MinValue-sentinel and UTC storage as the other
                // timestamps, but it has no Null form. A DBNull column can only be detected
                // through IsDBNullValue or GetProperty.
                System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate",true);
                return val == System.DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // The setter also passes true, so this timestamp uses the non-nullable flag on
                // both read and write.
                SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(),true);
            }
        }
    
        /// <summary>
        /// Plain Guid column. No relation property in this class resolves it.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                    return GetRowValue<System.Guid>("LastModifiedByUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("LastModifiedByUid", value,false);
            }
        }
    
        /// <summary>
        /// Defaults to false on new rows and is required by IsComplete.
        /// </summary>
        public virtual System.Boolean TriggerOverride
        {
            get
            {
                    return GetRowValue<System.Boolean>("TriggerOverride",true);
            }
            set
            {   
                    SetRowValue<System.Boolean>("TriggerOverride", value,true);
            }
        }
    
        /// <summary>
        /// Key column behind the ReferralSrc relation, which resolves a ListReferralSrc row.
        /// </summary>
        public virtual System.Guid ReferralSrcUid
        {
            get
            {
                    return GetRowValue<System.Guid>("ReferralSrcUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("ReferralSrcUid", value,false);
            }
        }
    
        /// <summary>
        /// The value is stored as the short underlying the enum. Renumbering the enum would change
        /// the meaning of rows that are already stored.
        /// </summary>
        public virtual AppointmentBase.ScheduleTypes ScheduleType
        {
            get
            {
                    // GetRowValue is asked for the enum type itself, so the stored short maps to
                    // the member with that number. A stored 2 reads as BlockingEvent.
                    return GetRowValue<AppointmentBase.ScheduleTypes>("ScheduleType",true);
            }
            set
            {   
                    SetRowValue<AppointmentBase.ScheduleTypes>("ScheduleType", value,true);
            }
        }
    
        /// <summary>
        /// Key column behind PatientGroup, which resolves a SubFindTable row.
        /// </summary>
        public virtual System.Guid PatientGroupUid
        {
            get
            {
                    return GetRowValue<System.Guid>("PatientGroupUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("PatientGroupUid", value,false);
            }
        }
    
        /// <summary>
        /// Plain Guid column. No relation property in this class resolves it.
        /// </summary>
        public virtual System.Guid RecurringInstanceUid
        {
            get
            {
                    return GetRowValue<System.Guid>("RecurringInstanceUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("RecurringInstanceUid", value,false);
            }
        }
    
        /// <summary>
        /// Held as a plain string. Nothing in this class parses the XML it contains.
        /// </summary>
        public virtual System.String AppointmentReplicationDataXml
        {
            get
            {
                    return GetRowValue<System.String>("AppointmentReplicationDataXml",false);
            }
            set
            {   
                    SetRowValue<System.String>("AppointmentReplicationDataXml", value,false);
            }
        }
    
        /// <summary>
        /// Key column behind BillingProvider and BillingProviderPreferred.
        /// </summary>
        public virtual System.Guid BillingProviderUid
        {
            get
            {
                    return GetRowValue<System.Guid>("BillingProviderUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("BillingProviderUid", value,false);
            }
        }

        /// <summary>
        /// Plain Guid column. No relation property in this class resolves it.
        /// </summary>
        public virtual System.Guid ClipboardUserUid
        {
            get
            {
                    return GetRowValue<System.Guid>("ClipboardUserUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("ClipboardUserUid", value,false);
            }
        }
    
        /// <summary>
        /// Status kept as free text, not as a short-backed enum like ScheduleType.
        /// </summary>
        public virtual System.String TelehealthStatus
        {
            get
            {
                    return GetRowValue<System.String>("TelehealthStatus",false);
            }
            set
            {   
                    SetRowValue<System.String>("TelehealthStatus", value,false);
            }
        }
    
        /// <summary>
        /// Key column behind Room, which resolves a ListRoom row.
        /// </summary>
        public virtual System.Guid RoomUid
        {
            get
            {
                    return GetRowValue<System.Guid>("RoomUid",false);
            }
            set
            {   
                    SetRowValue<System.Guid>("RoomUid", value,false);
            }
        }
    
        public virtual AppointmentBase.RoomOccupancyStatuss RoomOccupancyStatus
        {
            get
            {
                    // A stored 1 reads as Occupied and a stored 0 as NotOccupied.
                    return GetRowValue<AppointmentBase.RoomOccupancyStatuss>("RoomOccupancyStatus",true);
            }
            set
            {   
                    SetRowValue<AppointmentBase.RoomOccupancyStatuss>("RoomOccupancyStatus", value,true);
            }
        }
    
        /// <summary>
        /// Attempt counters for telehealth update emails and SMS. They default to zero on new rows
        /// and are required by IsComplete.
        /// </summary>
        public virtual System.Int32 TelehealthApptUpdateEmailSendAttempts
        {
            get
            {
                    // SetProperty accepts a string such as "3" here, which Convert.ChangeType
                    // turns into 3. A long larger than Int32.MaxValue throws OverflowException
                    // instead.
                    return GetRowValue<System.Int32>("TelehealthApptUpdateEmailSendAttempts",true);
            }
            set
            {   
                    SetRowValue<System.Int32>("TelehealthApptUpdateEmailSendAttempts", value,true);
            }
        }
    
        /// <summary>
        /// Time of the last telehealth email update, stored in UTC with the same MinValue sentinel
        /// as the other timestamps.
        /// </summary>
        public virtual System.DateTime TelehealthApptUpdateEmailLastModifiedDate
        {
            get
            {
                System.DateTime val = GetRowValue<System.DateTime>("TelehealthApptUpdateEmailLastModifiedDate",false);
                return val == System.DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("TelehealthApptUpdateEmailLastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(),false);
            }
        }

        /// <summary>
        /// Nullable companion of the email timestamp: null for DBNull, otherwise the local time.
        /// </summary>
        public virtual System.DateTime? TelehealthApptUpdateEmailLastModifiedDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["TelehealthApptUpdateEmailLastModifiedDate"];
                    return (val == DBNull.Value) ? new System.DateTime?() : TelehealthApptUpdateEmailLastModifiedDate;
                }); 
            }
            set
            {   
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    
                    if (value == null) row["TelehealthApptUpdateEmailLastModifiedDate"] = DBNull.Value;
                    else TelehealthApptUpdateEmailLastModifiedDate = value.Value;
                    return;
                });
            }
        }
    
        /// <summary>
        /// Free text describing the telehealth email update. GetProperty maps DBNull to null.
        /// </summary>
        public virtual System.String TelehealthApptUpdateEmailDetails
        {
            get
            {
                    return GetRowValue<System.String>("TelehealthApptUpdateEmailDetails",false);
            }
            set
            {   
                    SetRowValue<System.String>("TelehealthApptUpdateEmailDetails", value,false);
            }
        }
    
        /// <summary>
        /// SMS counterpart of the email attempt counter. It defaults to zero and is required by
        /// IsComplete.
        /// </summary>
        public virtual System.Int32 TelehealthApptUpdateSMSSendAttempts
        {
            get
            {
                    return GetRowValue<System.Int32>("TelehealthApptUpdateSMSSendAttempts",true);
            }
            set
            {   
                    SetRowValue<System.Int32>("TelehealthApptUpdateSMSSendAttempts", value,true);
            }
        }
    
        /// <summary>
        /// Text of an SMS send error, kept in its own column apart from the SMS details.
        /// </summary>
        public virtual System.String TelehealthApptUpdateSMSSendError
        {
            get
            {
                    return GetRowValue<System.String>("TelehealthApptUpdateSMSSendError",false);
            }
            set
            {   
                    SetRowValue<System.String>("TelehealthApptUpdateSMSSendError", value,false);
            }
        }
    
        /// <summary>
        /// Time of the last telehealth SMS update, stored in UTC and returned in local time.
        /// </summary>
        public virtual System.DateTime TelehealthApptUpdateSMSLastModifiedDate
        {
            get
            {
                System.DateTime val = GetRowValue<System.DateTime>("TelehealthApptUpdateSMSLastModifiedDate",false);
                return val == System.DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("TelehealthApptUpdateSMSLastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(),false);
            }
        }

        /// <summary>
        /// Nullable companion of the SMS timestamp, built the same way as the other Null forms.
        /// </summary>
        public virtual System.DateTime? TelehealthApptUpdateSMSLastModifiedDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["TelehealthApptUpdateSMSLastModifiedDate"];
                    return (val == DBNull.Value) ? new System.DateTime?() : TelehealthApptUpdateSMSLastModifiedDate;
                }); 
            }
            set
            {   
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    
                    if (value == null) row["TelehealthApptUpdateSMSLastModifiedDate"] = DBNull.Value;
                    else TelehealthApptUpdateSMSLastModifiedDate = value.Value;
                    return;
                });
            }
        }
    
        /// <summary>
        /// Free text describing the telehealth SMS update.
        /// </summary>
        public virtual System.String TelehealthApptUpdateSMSDetails
        {
            get
            {
                    return GetRowValue<System.String>("TelehealthApptUpdateSMSDetails",false);
            }
            set
            {   
                    SetRowValue<System.String>("TelehealthApptUpdateSMSDetails", value,false);
            }
        }
    
        /// <summary>
        /// The foreign key is read under the read lock, and the related Provider is resolved after
        /// the lock is released. A DBNull key gives null rather than an empty object.
        /// </summary>
        public virtual Provider BillingProvider
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["BillingProviderUid"];
                });
                // The lookup uses the entity name Provider, which the Provider and
                // ReferredbyProvider properties share. Only the key column read differs.
                if (val != DBNull.Value)
                    return (Provider)GetRelatedObject("Provider", val);                
                return null;
            }
            set
            {
                // The setter copies the related object's PersonUid into BillingProviderUid.
                // BillingProvider, Provider, ReferredbyProvider, Patient and CreatedBy all key on
                // PersonUid of the related person.
                SetRelatedObject((IEntityObject)value, "BillingProviderUid", "PersonUid");
            }
        }
    
        /// <summary>
        /// The Preferred variant loads through the context table with LoadRules.Preferred, and does
        /// so while still holding the read lock. The plain getter goes through GetRelatedObject
        /// instead.
        /// </summary>
        public virtual Provider BillingProviderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["BillingProviderUid"];
                    // Here the null test and the load both run inside the read lock. The plain
                    // getter instead loads after releasing it.
                    if (val != DBNull.Value)
                        return (Provider)Context.GetObjectFromTable<Provider>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "BillingProviderUid", "PersonUid");
            }
        }
    
        /// <summary>
        /// The key column AccountUid has the same name on this row and on the related account.
        /// </summary>
        public virtual Account Account
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["AccountUid"];
                });
                if (val != DBNull.Value)
                    return (Account)GetRelatedObject("Account", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "AccountUid", "AccountUid");
            }
        }
    
        /// <summary>
        /// Preferred form of Account. It loads through GetObjectFromTable with LoadRules.Preferred
        /// on the same AccountUid.
        /// </summary>
        public virtual Account AccountPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["AccountUid"];
                    if (val != DBNull.Value)
                        return (Account)Context.GetObjectFromTable<Account>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "AccountUid", "AccountUid");
            }
        }
    
        /// <summary>
        /// Setting this relation fills FinancialCenterUid, one of the columns IsComplete requires.
        /// </summary>
        public virtual FinancialCenter FinancialCenter
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["FinancialCenterUid"];
                });
                if (val != DBNull.Value)
                    return (FinancialCenter)GetRelatedObject("FinancialCenter", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
    
        /// <summary>
        /// Preferred form of FinancialCenter, keyed by the same FinancialCenterUid column.
        /// </summary>
        public virtual FinancialCenter FinancialCenterPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["FinancialCenterUid"];
                    if (val != DBNull.Value)
                        return (FinancialCenter)Context.GetObjectFromTable<FinancialCenter>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
    
        /// <summary>
        /// Resolves the status row for AppointmentStatusUid. A DBNull key gives null.
        /// </summary>
        public virtual ListAppointmentStatus AppointmentStatus
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["AppointmentStatusUid"];
                });
                // The status relation is resolved by the type name ListAppointmentStatus, not by
                // the property name.
                if (val != DBNull.Value)
                    return (ListAppointmentStatus)GetRelatedObject("ListAppointmentStatus", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "AppointmentStatusUid", "AppointmentStatusUid");
            }
        }
    
        public virtual ListAppointmentStatus AppointmentStatusPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["AppointmentStatusUid"];
                    if (val != DBNull.Value)
                        return (ListAppointmentStatus)Context.GetObjectFromTable<ListAppointmentStatus>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "AppointmentStatusUid", "AppointmentStatusUid");
            }
        }
    
        /// <summary>
        /// Like AppointmentStatus, this is looked up by its type name, ListAppointmentType.
        /// </summary>
        public virtual ListAppointmentType AppointmentType
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["AppointmentTypeUid"];
                });
                if (val != DBNull.Value)
                    return (ListAppointmentType)GetRelatedObject("ListAppointmentType", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "AppointmentTypeUid", "AppointmentTypeUid");
            }
        }
    
        /// <summary>
        /// Preferred form that loads the ListAppointmentType directly by AppointmentTypeUid.
        /// </summary>
        public virtual ListAppointmentType AppointmentTypePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["AppointmentTypeUid"];
                    if (val != DBNull.Value)
                        return (ListAppointmentType)Context.GetObjectFromTable<ListAppointmentType>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "AppointmentTypeUid", "AppointmentTypeUid");
            }
        }
    
        /// <summary>
        /// Resolves a ListCalendar by CalendarUid. Setting it writes CalendarUid, which the
        /// constructor leaves unset.
        /// </summary>
        public virtual ListCalendar Calendar
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["CalendarUid"];
                });
                if (val != DBNull.Value)
                    return (ListCalendar)GetRelatedObject("ListCalendar", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "CalendarUid", "CalendarUid");
            }
        }
    
        /// <summary>
        /// Preferred form of Calendar, loaded by the same CalendarUid inside the read lock.
        /// </summary>
        public virtual ListCalendar CalendarPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["CalendarUid"];
                    if (val != DBNull.Value)
                        return (ListCalendar)Context.GetObjectFromTable<ListCalendar>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "CalendarUid", "CalendarUid");
            }
        }
    
        public virtual ListMisc CallConfirmStatus
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["CallConfirmStatusUid"];
                });
                // Looked up by the generic name ListMisc. Nothing here checks which kind of
                // ListMisc row the key points at.
                if (val != DBNull.Value)
                    return (ListMisc)GetRelatedObject("ListMisc", val);                
                return null;
            }
            set
            {
                // The call-confirm status points at a generic ListMisc row, so the key column on
                // the other side is MiscUid.
                SetRelatedObject((IEntityObject)value, "CallConfirmStatusUid", "MiscUid");
            }
        }
    
        public virtual ListMisc CallConfirmStatusPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["CallConfirmStatusUid"];
                    if (val != DBNull.Value)
                        return (ListMisc)Context.GetObjectFromTable<ListMisc>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "CallConfirmStatusUid", "MiscUid");
            }
        }
    
        /// <summary>
        /// Looked up by the type name ListProviderCareType, with ProviderCareTypeUid as the key on
        /// both sides.
        /// </summary>
        public virtual ListProviderCareType ProviderCareType
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["ProviderCareTypeUid"];
                });
                if (val != DBNull.Value)
                    return (ListProviderCareType)GetRelatedObject("ListProviderCareType", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "ProviderCareTypeUid", "ProviderCareTypeUid");
            }
        }
    
        public virtual ListProviderCareType ProviderCareTypePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["ProviderCareTypeUid"];
                    if (val != DBNull.Value)
                        return (ListProviderCareType)Context.GetObjectFromTable<ListProviderCareType>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "ProviderCareTypeUid", "ProviderCareTypeUid");
            }
        }
    
        /// <summary>
        /// Resolves a ListReferralSrc from ReferralSrcUid. A DBNull key gives null.
        /// </summary>
        public virtual ListReferralSrc ReferralSrc
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["ReferralSrcUid"];
                });
                if (val != DBNull.Value)
                    return (ListReferralSrc)GetRelatedObject("ListReferralSrc", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "ReferralSrcUid", "ReferralSrcUid");
            }
        }
    
        public virtual ListReferralSrc ReferralSrcPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["ReferralSrcUid"];
                    if (val != DBNull.Value)
                        return (ListReferralSrc)Context.GetObjectFromTable<ListReferralSrc>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "ReferralSrcUid", "ReferralSrcUid");
            }
        }

        /// <summary>
        /// Resolves a ListRoom from RoomUid. Setting it copies the room's RoomUid into this row.
        /// </summary>
        public virtual ListRoom Room
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["RoomUid"];
                });
                if (val != DBNull.Value)
                    return (ListRoom)GetRelatedObject("ListRoom", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "RoomUid", "RoomUid");
            }
        }
    
        public virtual ListRoom RoomPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["RoomUid"];
                    if (val != DBNull.Value)
                        return (ListRoom)Context.GetObjectFromTable<ListRoom>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "RoomUid", "RoomUid");
            }
        }
    
        /// <summary>
        /// Resolves a ListServiceSite from ServiceSiteUid.
        /// </summary>
        public virtual ListServiceSite ServiceSite
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["ServiceSiteUid"];
                });
                if (val != DBNull.Value)
                    return (ListServiceSite)GetRelatedObject("ListServiceSite", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }
    
        public virtual ListServiceSite ServiceSitePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["ServiceSiteUid"];
                    if (val != DBNull.Value)
                        return (ListServiceSite)Context.GetObjectFromTable<ListServiceSite>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }
    
        /// <summary>
        /// Resolved under the entity name Patient from PatientUid. The setter copies the patient's
        /// PersonUid into that column.
        /// </summary>
        public virtual Patient Patient
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["PatientUid"];
                });
                if (val != DBNull.Value)
                    return (Patient)GetRelatedObject("Patient", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "PatientUid", "PersonUid");
            }
        }
    
        public virtual Patient PatientPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["PatientUid"];
                    if (val != DBNull.Value)
                        return (Patient)Context.GetObjectFromTable<Patient>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "PatientUid", "PersonUid");
            }
        }
    
        /// <summary>
        /// PatientCaseUid is the key column on both this row and the related case.
        /// </summary>
        public virtual PatientCase PatientCase
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["PatientCaseUid"];
                });
                if (val != DBNull.Value)
                    return (PatientCase)GetRelatedObject("PatientCase", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "PatientCaseUid", "PatientCaseUid");
            }
        }
    
        public virtual PatientCase PatientCasePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["PatientCaseUid"];
                    if (val != DBNull.Value)
                        return (PatientCase)Context.GetObjectFromTable<PatientCase>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "PatientCaseUid", "PatientCaseUid");
            }
        }
    
        /// <summary>
        /// Resolves the Provider named by ProviderUid.
        /// </summary>
        public virtual Provider Provider
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["ProviderUid"];
                });
                if (val != DBNull.Value)
                    return (Provider)GetRelatedObject("Provider", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "ProviderUid", "PersonUid");
            }
        }
    
        public virtual Provider ProviderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["ProviderUid"];
                    if (val != DBNull.Value)
                        return (Provider)Context.GetObjectFromTable<Provider>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "ProviderUid", "PersonUid");
            }
        }
    
        /// <summary>
        /// Uses the same Provider lookup as BillingProvider and Provider, keyed here by
        /// ReferredbyProviderUid.
        /// </summary>
        public virtual Provider ReferredbyProvider
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["ReferredbyProviderUid"];
                });
                if (val != DBNull.Value)
                    return (Provider)GetRelatedObject("Provider", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "ReferredbyProviderUid", "PersonUid");
            }
        }
    
        public virtual Provider ReferredbyProviderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["ReferredbyProviderUid"];
                    if (val != DBNull.Value)
                        return (Provider)Context.GetObjectFromTable<Provider>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "ReferredbyProviderUid", "PersonUid");
            }
        }
    
        public virtual SubFindTable PatientGroup
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["PatientGroupUid"];
                });
                // Looked up by the entity name SubFindTable rather than by the property name
                // PatientGroup.
                if (val != DBNull.Value)
                    return (SubFindTable)GetRelatedObject("SubFindTable", val);                
                return null;
            }
            set
            {
                // PatientGroup is a SubFindTable row keyed by SubFindTableUid.
                SetRelatedObject((IEntityObject)value, "PatientGroupUid", "SubFindTableUid");
            }
        }

        public virtual SubFindTable PatientGroupPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["PatientGroupUid"];
                    if (val != DBNull.Value)
                        return (SubFindTable)Context.GetObjectFromTable<SubFindTable>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "PatientGroupUid", "SubFindTableUid");
            }
        }
    
        /// <summary>
        /// Resolves a UserPRM from CreatedByUid, looked up under the name UserPRM.
        /// </summary>
        public virtual UserPRM CreatedBy
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["CreatedByUid"];
                });
                if (val != DBNull.Value)
                    return (UserPRM)GetRelatedObject("UserPRM", val);                
                return null;
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "CreatedByUid", "PersonUid");
            }
        }
    
        public virtual UserPRM CreatedByPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["CreatedByUid"];
                    if (val != DBNull.Value)
                        return (UserPRM)Context.GetObjectFromTable<UserPRM>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "CreatedByUid", "PersonUid");
            }
        }
    
        /// <summary>
        /// This property is named Appointment but resolves a ViewResourceAppointment. The link goes
        /// from this row's AppointmentUid to that view's ResourceAppointmentUid, so it can be null
        /// even when the appointment exists.
        /// </summary>
        public virtual ViewResourceAppointment Appointment
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["AppointmentUid"];
                });
                if (val != DBNull.Value)
                    return (ViewResourceAppointment)GetRelatedObject("ViewResourceAppointment", val);                
                return null;
            }
            set
            {
                // Setting this relation overwrites AppointmentUid, which is this record's own
                // identity column.
                SetRelatedObject((IEntityObject)value, "AppointmentUid", "ResourceAppointmentUid");
            }
        }
    
        /// <summary>
        /// Preferred form that reads the same AppointmentUid and loads the ViewResourceAppointment
        /// directly by that key.
        /// </summary>
        public virtual ViewResourceAppointment AppointmentPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["AppointmentUid"];
                    if (val != DBNull.Value)
                        return (ViewResourceAppointment)Context.GetObjectFromTable<ViewResourceAppointment>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "AppointmentUid", "ResourceAppointmentUid");
            }
        }
    
        /// <summary>
        /// Resolves the ViewAppointment row that shares this appointment's AppointmentUid.
        /// </summary>
        public virtual ViewAppointment ViewAppointmentAppointment
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["AppointmentUid"];
                });
                // The view objects share this row's AppointmentUid and are found through
                // GetInverseRelatedObject, not the forward lookup used by the other to-one
                // properties.
                if (val != DBNull.Value)
                    return (ViewAppointment)GetInverseRelatedObject("ViewAppointment", val);                
                return null;
            }
            set
            {
                // Setting it copies the view's AppointmentUid into this row's AppointmentUid.
                SetRelatedObject((IEntityObject)value, "AppointmentUid", "AppointmentUid");
            }
        }
    
        /// <summary>
        /// Unlike the plain getter, this uses the forward GetObjectFromTable lookup on
        /// AppointmentUid rather than GetInverseRelatedObject.
        /// </summary>
        public virtual ViewAppointment ViewAppointmentAppointmentPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["AppointmentUid"];
                    if (val != DBNull.Value)
                        return (ViewAppointment)Context.GetObjectFromTable<ViewAppointment>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "AppointmentUid", "AppointmentUid");
            }
        }
    
        /// <summary>
        /// Same pattern as ViewAppointmentAppointment, for the ViewAppointmentWithGroup view.
        /// </summary>
        public virtual ViewAppointmentWithGroup ViewAppointmentWithGroupAppointment
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return row["AppointmentUid"];
                });
                if (val != DBNull.Value)
                    return (ViewAppointmentWithGroup)GetInverseRelatedObject("ViewAppointmentWithGroup", val);                
                return null;
            }
            set
            {
                // As with Appointment, the setter writes into the primary AppointmentUid column.
                SetRelatedObject((IEntityObject)value, "AppointmentUid", "AppointmentUid");
            }
        }
    
        /// <summary>
        /// Differs from its plain getter in the same way ViewAppointmentAppointmentPreferred does:
        /// a direct table load instead of the inverse lookup.
        /// </summary>
        public virtual ViewAppointmentWithGroup ViewAppointmentWithGroupAppointmentPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    
                    var val = row["AppointmentUid"];
                    if (val != DBNull.Value)
                        return (ViewAppointmentWithGroup)Context.GetObjectFromTable<ViewAppointmentWithGroup>(val, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject((IEntityObject)value, "AppointmentUid", "AppointmentUid");
            }
        }
        #endregion
        #region Relations
        /// <summary>
        /// Relation fields are readonly and set once in the constructor. The public getters always
        /// return the same relation instance for the life of the entity.
        /// </summary>
        private readonly AppointmentTelehealthParticipantRelation _AppointmentTelehealthParticipantAppointment;
        public AppointmentTelehealthParticipantRelation AppointmentTelehealthParticipantAppointment { get { return _AppointmentTelehealthParticipantAppointment; } }
    
        private readonly ChargeCaptureRelation _ChargeCaptureAppointment;
        /// <summary>
        /// Charge captures linked to this appointment. The constructor registered this instance
        /// with AddRelation.
        /// </summary>
        public ChargeCaptureRelation ChargeCaptureAppointment { get { return _ChargeCaptureAppointment; } }
    
        private readonly ClinicalDecisionSupportResultsRelation _ClinicalDecisionSupportResultsAppointment;
        public ClinicalDecisionSupportResultsRelation ClinicalDecisionSupportResultsAppointment { get { return _ClinicalDecisionSupportResultsAppointment; } }
    
        private readonly DepositRelation _DepositAppointment;
        public DepositRelation DepositAppointment { get { return _DepositAppointment; } }
    
        private readonly EligibilityRequestRelation _EligibilityRequestAppointment;
        public EligibilityRequestRelation EligibilityRequestAppointment { get { return _EligibilityRequestAppointment; } }
    
        private readonly PatientRecallRelation _PatientRecallAppointment;
        public PatientRecallRelation PatientRecallAppointment { get { return _PatientRecallAppointment; } }
    
        private readonly RelAppointmentConnectRelation _RelAppointmentConnectAppointment;
        public RelAppointmentConnectRelation RelAppointmentConnectAppointment { get { return _RelAppointmentConnectAppointment; } }
    
        private readonly RelAppointmentHistoryRelation _RelAppointmentHistoryAppointment;
        /// <summary>
        /// The constructor built this relation with Cascade for both rules.
        /// </summary>
        public RelAppointmentHistoryRelation RelAppointmentHistoryAppointment { get { return _RelAppointmentHistoryAppointment; } }
    
        private readonly RelAppointmentResourceAppointmentRelation _RelAppointmentResourceAppointmentResourceAppointment;
        /// <summary>
        /// One of two relations of type RelAppointmentResourceAppointmentRelation. This one is
        /// registered under RelAppointmentResourceAppointmentResourceAppointment.
        /// </summary>
        public RelAppointmentResourceAppointmentRelation RelAppointmentResourceAppointmentResourceAppointment { get { return _RelAppointmentResourceAppointmentResourceAppointment; } }
    
        private readonly RelAppointmentResourceAppointmentRelation _RelAppointmentResourceAppointmentAppointment;
        /// <summary>
        /// The other relation of the shared type, registered under
        /// RelAppointmentResourceAppointmentAppointment.
        /// </summary>
        public RelAppointmentResourceAppointmentRelation RelAppointmentResourceAppointmentAppointment { get { return _RelAppointmentResourceAppointmentAppointment; } }
    
        private readonly RelCacheMachineAppointmentRelation _RelCacheMachineAppointmentAppointment;
        public RelCacheMachineAppointmentRelation RelCacheMachineAppointmentAppointment { get { return _RelCacheMachineAppointmentAppointment; } }
    
        private readonly RelCalendarTemplateHeadDaySlotExcludeRelation _RelCalendarTemplateHeadDaySlotExcludeAppointment;
        public RelCalendarTemplateHeadDaySlotExcludeRelation RelCalendarTemplateHeadDaySlotExcludeAppointment { get { return _RelCalendarTemplateHeadDaySlotExcludeAppointment; } }
    
        private readonly RelGroupAppointmentPatientRelation _RelGroupAppointmentPatientAppointment;
        public RelGroupAppointmentPatientRelation RelGroupAppointmentPatientAppointment { get { return _RelGroupAppointmentPatientAppointment; } }
    
        private readonly RelRecurringAppointmentAppointmentRelation _RelRecurringAppointmentAppointmentAppointment;
        public RelRecurringAppointmentAppointmentRelation RelRecurringAppointmentAppointmentAppointment { get { return _RelRecurringAppointmentAppointmentAppointment; } }
    
        private readonly SuperbillRelation _SuperbillAppointment;
        public SuperbillRelation SuperbillAppointment { get { return _SuperbillAppointment; } }
    
        private readonly VisitRelation _VisitAppointment;
        public VisitRelation VisitAppointment { get { return _VisitAppointment; } }
    
        private readonly VisitPlanRelation _VisitPlanFUAppointment;
        public VisitPlanRelation VisitPlanFUAppointment { get { return _VisitPlanFUAppointment; } }
    
        private readonly WaitingListDetailRelation _WaitingListDetailAppointment;
        public WaitingListDetailRelation WaitingListDetailAppointment { get { return _WaitingListDetailAppointment; } }
    
        private readonly ViewFindWaitingListDetailRelation _ViewFindWaitingListDetailAppointment;
        /// <summary>
        /// A to-many relation over a view type. It has a field, unlike the two view relations that
        /// are passed inline to AddRelation.
        /// </summary>
        public ViewFindWaitingListDetailRelation ViewFindWaitingListDetailAppointment { get { return _ViewFindWaitingListDetailAppointment; } }
    
        #endregion
        #region Additional Functions
        
        /// <summary>
        /// Checks for DBNull under the read lock. Names not listed, including relation names,
        /// return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // One read-lock call covers the whole switch, so the answer comes from a single read
            // of the column.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                // Names are matched exactly and case-sensitively, so "appointmentuid" falls
                // through to false.
                switch (propName)
                {
                    case "AppointmentUid": return row["AppointmentUid"] == DBNull.Value;
                    case "AppointmentTypeUid": return row["AppointmentTypeUid"] == DBNull.Value;
                    case "AppointmentStatusUid": return row["AppointmentStatusUid"] == DBNull.Value;
                    case "CheckinDateTime": return row["CheckinDateTime"] == DBNull.Value;
                    case "DischargeDateTime": return row["DischargeDateTime"] == DBNull.Value;
                    case "PatientCaseUid": return row["PatientCaseUid"] == DBNull.Value;
                    case "PatientUid": return row["PatientUid"] == DBNull.Value;
                    case "AccountUid": return row["AccountUid"] == DBNull.Value;
                    case "CalendarUid": return row["CalendarUid"] == DBNull.Value;
                    case "ServiceSiteUid": return row["ServiceSiteUid"] == DBNull.Value;
                    case "FinancialCenterUid": return row["FinancialCenterUid"] == DBNull.Value;
                    case "ProviderUid": return row["ProviderUid"] == DBNull.Value;
                    case "ProviderCareTypeUid": return row["ProviderCareTypeUid"] == DBNull.Value;
                    case "ReferredbyProviderUid": return row["ReferredbyProviderUid"] == DBNull.Value;
                    case "ReferringDate": return row["ReferringDate"] == DBNull.Value;
                    // Phone is always reported as non-null, because its getter always yields a
                    // wrapper object, even over an empty column.
                    case "Phone": return false;
                    case "CallConfirmStatusUid": return row["CallConfirmStatusUid"] == DBNull.Value;
                    case "CallConfirmStatusDetail": return row["CallConfirmStatusDetail"] == DBNull.Value;
                    case "Reason": return row["Reason"] == DBNull.Value;
                    case "AuthorizationReminder": return row["AuthorizationReminder"] == DBNull.Value;
                    case "AuthorizationCode": return row["AuthorizationCode"] == DBNull.Value;
                    case "StartDateTime": return row["StartDateTime"] == DBNull.Value;
                    case "EndDateTime": return row["EndDateTime"] == DBNull.Value;
                    case "ExternalID": return row["ExternalID"] == DBNull.Value;
                    case "Notes": return row["Notes"] == DBNull.Value;
                    case "CreatedByUid": return row["CreatedByUid"] == DBNull.Value;
                    case "CreatedDateTime": return row["CreatedDateTime"] == DBNull.Value;
                    case "LastModifiedDate": return row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid": return row["LastModifiedByUid"] == DBNull.Value;
                    case "TriggerOverride": return row["TriggerOverride"] == DBNull.Value;
                    case "ReferralSrcUid": return row["ReferralSrcUid"] == DBNull.Value;
                    case "ScheduleType": return row["ScheduleType"] == DBNull.Value;
                    case "PatientGroupUid": return row["PatientGroupUid"] == DBNull.Value;
                    case "RecurringInstanceUid": return row["RecurringInstanceUid"] == DBNull.Value;
                    case "AppointmentReplicationDataXml": return row["AppointmentReplicationDataXml"] == DBNull.Value;
                    case "BillingProviderUid": return row["BillingProviderUid"] == DBNull.Value;
                    case "ClipboardUserUid": return row["ClipboardUserUid"] == DBNull.Value;
                    case "TelehealthStatus": return row["TelehealthStatus"] == DBNull.Value;
                    case "RoomUid": return row["RoomUid"] == DBNull.Value;
                    case "RoomOccupancyStatus": return row["RoomOccupancyStatus"] == DBNull.Value;
                    case "TelehealthApptUpdateEmailSendAttempts": return row["TelehealthApptUpdateEmailSendAttempts"] == DBNull.Value;
                    case "TelehealthApptUpdateEmailLastModifiedDate": return row["TelehealthApptUpdateEmailLastModifiedDate"] == DBNull.Value;
                    case "TelehealthApptUpdateEmailDetails": return row["TelehealthApptUpdateEmailDetails"] == DBNull.Value;
                    case "TelehealthApptUpdateSMSSendAttempts": return row["TelehealthApptUpdateSMSSendAttempts"] == DBNull.Value;
                    case "TelehealthApptUpdateSMSSendError": return row["TelehealthApptUpdateSMSSendError"] == DBNull.Value;
                    case "TelehealthApptUpdateSMSLastModifiedDate": return row["TelehealthApptUpdateSMSLastModifiedDate"] == DBNull.Value;
                    case "TelehealthApptUpdateSMSDetails": return row["TelehealthApptUpdateSMSDetails"] == DBNull.Value;
                    
                }
                // No call to the base class happens here, unlike in GetProperty and SetProperty.
                return false;
            });
        }
        
        /// <summary>
        /// A row is complete only when all of these columns are set. The constructor defaults every
        /// one of them except CalendarUid and FinancialCenterUid, so a new appointment needs both
        /// of those assigned before it counts as complete.
        /// </summary>
        public override bool IsComplete { get { return
        	row["AppointmentUid"] != DBNull.Value 
        	&& row["CalendarUid"] != DBNull.Value 
        	&& row["FinancialCenterUid"] != DBNull.Value 
        	&& row["AuthorizationReminder"] != DBNull.Value 
        	&& row["TriggerOverride"] != DBNull.Value 
        	&& row["ScheduleType"] != DBNull.Value 
        	&& row["RoomOccupancyStatus"] != DBNull.Value 
        	&& row["TelehealthApptUpdateEmailSendAttempts"] != DBNull.Value 
        	&& row["TelehealthApptUpdateSMSSendAttempts"] != DBNull.Value 
        	;} }
        
        /// <summary>
        /// Name-based read access. Guid columns return the typed property directly. Nullable value
        /// and string columns return null for DBNull, so callers can tell an unset column from a
        /// default value.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // The DBNull tests in this switch read row directly, outside the table read lock that
            // IsDBNullValue takes.
            switch (propName)
            {
                    // Guid columns are returned without a DBNull check. An unset key is therefore
                    // reported as the typed getter's value, never as null.
                    case "AppointmentUid" : return this.AppointmentUid;
                    case "AppointmentTypeUid" : return this.AppointmentTypeUid;
                    case "AppointmentStatusUid" : return this.AppointmentStatusUid;
                    // Checking DBNull first keeps an unset time from being returned as
                    // DateTime.MinValue.
                    case "CheckinDateTime" : return (this.row["CheckinDateTime"] == DBNull.Value) ? (System.DateTime?)null : this.CheckinDateTime;
                    case "DischargeDateTime" : return (this.row["DischargeDateTime"] == DBNull.Value) ? (System.DateTime?)null : this.DischargeDateTime;
                    case "PatientCaseUid" : return this.PatientCaseUid;
                    case "PatientUid" : return this.PatientUid;
                    case "AccountUid" : return this.AccountUid;
                    case "CalendarUid" : return this.CalendarUid;
                    case "ServiceSiteUid" : return this.ServiceSiteUid;
                    case "FinancialCenterUid" : return this.FinancialCenterUid;
                    case "ProviderUid" : return this.ProviderUid;
                    case "ProviderCareTypeUid" : return this.ProviderCareTypeUid;
                    case "ReferredbyProviderUid" : return this.ReferredbyProviderUid;
                    // For DBNull the result is a null NeoDate?. Otherwise it is the NeoDate that
                    // the property builds from the column.
                    case "ReferringDate" : return (this.row["ReferringDate"] == DBNull.Value) ? (Neo.Core.NeoDate?)null : this.ReferringDate;
                    // Returns the cached wrapper and creates it on the first call. So
                    // GetProperty("Phone") alone is enough for Validate to serialize the wrapper
                    // back into the column.
                    case "Phone" : return this.Phone;
                    case "CallConfirmStatusUid" : return this.CallConfirmStatusUid;
                    case "CallConfirmStatusDetail" : return (this.row["CallConfirmStatusDetail"] == DBNull.Value) ? (System.String)null : this.CallConfirmStatusDetail;
                    case "Reason" : return (this.row["Reason"] == DBNull.Value) ? (System.String)null : this.Reason;
                    // The nullable cast makes the result either a boxed bool or null, so an unset
                    // column never comes back as false.
                    case "AuthorizationReminder" : return (this.row["AuthorizationReminder"] == DBNull.Value) ? (System.Boolean?)null : this.AuthorizationReminder;
                    case "AuthorizationCode" : return (this.row["AuthorizationCode"] == DBNull.Value) ? (System.String)null : this.AuthorizationCode;
                    case "StartDateTime" : return (this.row["StartDateTime"] == DBNull.Value) ? (System.DateTime?)null : this.StartDateTime;
                    case "EndDateTime" : return (this.row["EndDateTime"] == DBNull.Value) ? (System.DateTime?)null : this.EndDateTime;
                    case "ExternalID" : return (this.row["ExternalID"] == DBNull.Value) ? (System.String)null : this.ExternalID;
                    case "Notes" : return (this.row["Notes"] == DBNull.Value) ? (System.String)null : this.Notes;
                    case "CreatedByUid" : return this.CreatedByUid;
                    case "CreatedDateTime" : return (this.row["CreatedDateTime"] == DBNull.Value) ? (System.DateTime?)null : this.CreatedDateTime;
                    case "LastModifiedDate" : return (this.row["LastModifiedDate"] == DBNull.Value) ? (System.DateTime?)null : this.LastModifiedDate;
                    case "LastModifiedByUid" : return this.LastModifiedByUid;
                    case "TriggerOverride" : return (this.row["TriggerOverride"] == DBNull.Value) ? (System.Boolean?)null : this.TriggerOverride;
                    case "ReferralSrcUid" : return this.ReferralSrcUid;
                    // Boxed as the enum type, not as short. Equals against a boxed short 0 is
                    // therefore false even for PatientVisit.
                    case "ScheduleType" : return (this.row["ScheduleType"] == DBNull.Value) ? (AppointmentBase.ScheduleTypes?)null : this.ScheduleType;
                    case "PatientGroupUid" : return this.PatientGroupUid;
                    case "RecurringInstanceUid" : return this.RecurringInstanceUid;
                    case "AppointmentReplicationDataXml" : return (this.row["AppointmentReplicationDataXml"] == DBNull.Value) ? (System.String)null : this.AppointmentReplicationDataXml;
                    case "BillingProviderUid" : return this.BillingProviderUid;
                    case "ClipboardUserUid" : return this.ClipboardUserUid;
                    case "TelehealthStatus" : return (this.row["TelehealthStatus"] == DBNull.Value) ? (System.String)null : this.TelehealthStatus;
                    case "RoomUid" : return this.RoomUid;
                    case "RoomOccupancyStatus" : return (this.row["RoomOccupancyStatus"] == DBNull.Value) ? (AppointmentBase.RoomOccupancyStatuss?)null : this.RoomOccupancyStatus;
                    // Returns a boxed Int32, or null when the counter column is DBNull.
                    case "TelehealthApptUpdateEmailSendAttempts" : return (this.row["TelehealthApptUpdateEmailSendAttempts"] == DBNull.Value) ? (System.Int32?)null : this.TelehealthApptUpdateEmailSendAttempts;
                    case "TelehealthApptUpdateEmailLastModifiedDate" : return (this.row["TelehealthApptUpdateEmailLastModifiedDate"] == DBNull.Value) ? (System.DateTime?)null : this.TelehealthApptUpdateEmailLastModifiedDate;
                    case "TelehealthApptUpdateEmailDetails" : return (this.row["TelehealthApptUpdateEmailDetails"] == DBNull.Value) ? (System.String)null : this.TelehealthApptUpdateEmailDetails;
                    case "TelehealthApptUpdateSMSSendAttempts" : return (this.row["TelehealthApptUpdateSMSSendAttempts"] == DBNull.Value) ? (System.Int32?)null : this.TelehealthApptUpdateSMSSendAttempts;
                    case "TelehealthApptUpdateSMSSendError" : return (this.row["TelehealthApptUpdateSMSSendError"] == DBNull.Value) ? (System.String)null : this.TelehealthApptUpdateSMSSendError;
                    case "TelehealthApptUpdateSMSLastModifiedDate" : return (this.row["TelehealthApptUpdateSMSLastModifiedDate"] == DBNull.Value) ? (System.DateTime?)null : this.TelehealthApptUpdateSMSLastModifiedDate;
                    case "TelehealthApptUpdateSMSDetails" : return (this.row["TelehealthApptUpdateSMSDetails"] == DBNull.Value) ? (System.String)null : this.TelehealthApptUpdateSMSDetails;
                    // Relation names return the related object, or null when the key column is
                    // DBNull.
                    case "BillingProvider" : return this.BillingProvider;
                    case "Account" : return this.Account;
                    case "FinancialCenter" : return this.FinancialCenter;
                    case "AppointmentStatus" : return this.AppointmentStatus;
                    case "AppointmentType" : return this.AppointmentType;
                    case "Calendar" : return this.Calendar;
                    case "CallConfirmStatus" : return this.CallConfirmStatus;
                    case "ProviderCareType" : return this.ProviderCareType;
                    case "ReferralSrc" : return this.ReferralSrc;
                    case "Room" : return this.Room;
                    case "ServiceSite" : return this.ServiceSite;
                    case "Patient" : return this.Patient;
                    case "PatientCase" : return this.PatientCase;
                    case "Provider" : return this.Provider;
                    case "ReferredbyProvider" : return this.ReferredbyProvider;
                    case "PatientGroup" : return this.PatientGroup;
                    case "CreatedBy" : return this.CreatedBy;
                    // Returns a ViewResourceAppointment, not an entity of this class.
                    case "Appointment" : return this.Appointment;
                    case "ViewAppointmentAppointment" : return this.ViewAppointmentAppointment;
                    case "ViewAppointmentWithGroupAppointment" : return this.ViewAppointmentWithGroupAppointment;
                
                // Names not handled here fall through to the base entity, so misspelled names fail
                // there and not in this class.
                default: return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Name-based write access, taking loosely typed values through Convert.ChangeType. A value
        /// that cannot be converted throws from Convert.ChangeType.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Each case routes through the typed property setter, so that setter's UTC conversion
            // and SetRowValue flag still apply. Only a null on a nullable column writes DBNull
            // directly.
            switch (propName)
            {
                // A null Guid becomes Guid.Empty, not DBNull. So Guid columns cannot be cleared to
                // DBNull through SetProperty.
                case "AppointmentUid" : this.AppointmentUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "AppointmentTypeUid" : this.AppointmentTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "AppointmentStatusUid" : this.AppointmentStatusUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "CheckinDateTime" : 
                    // For nullable columns, null clears the column to DBNull under the write lock
                    // and bypasses the typed setter.
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["CheckinDateTime"] = DBNull.Value; });
                    else this.CheckinDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                // DischargeDateTime follows the same null and conversion rule as CheckinDateTime.
                case "DischargeDateTime" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["DischargeDateTime"] = DBNull.Value; });
                    else this.DischargeDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                // Only a boxed Guid converts here. A Guid written as a string reaches
                // Convert.ChangeType and throws InvalidCastException rather than being parsed.
                case "PatientCaseUid" : this.PatientCaseUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "PatientUid" : this.PatientUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "AccountUid" : this.AccountUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "CalendarUid" : this.CalendarUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "ServiceSiteUid" : this.ServiceSiteUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "FinancialCenterUid" : this.FinancialCenterUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "ProviderUid" : this.ProviderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "ProviderCareTypeUid" : this.ProviderCareTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "ReferredbyProviderUid" : this.ReferredbyProviderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                // Any non-null value is passed to the NeoDate constructor as an object, so that
                // constructor decides which inputs it accepts.
                case "ReferringDate" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["ReferringDate"] = DBNull.Value; });
                    else this.ReferringDate = new Neo.Core.NeoDate(value);
                    break;
                // Phone is cast directly. A value of any other type throws InvalidCastException.
                case "Phone" : this.Phone = (Phone)value; break;
                case "CallConfirmStatusUid" : this.CallConfirmStatusUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                // A non-string value is converted with Convert.ChangeType. For example, the
                // decimal 12.5 is stored as its string form "12.5" under the current culture.
                case "CallConfirmStatusDetail" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["CallConfirmStatusDetail"] = DBNull.Value; });
                    else this.CallConfirmStatusDetail = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Reason" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["Reason"] = DBNull.Value; });
                    else this.Reason = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                // Null is accepted here even though IsComplete then reports false until a value is
                // set again.
                case "AuthorizationReminder" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["AuthorizationReminder"] = DBNull.Value; });
                    else this.AuthorizationReminder = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "AuthorizationCode" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["AuthorizationCode"] = DBNull.Value; });
                    else this.AuthorizationCode = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "StartDateTime" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["StartDateTime"] = DBNull.Value; });
                    else this.StartDateTime = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
                    break;
                case "EndDateTime" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["EndDateTime"] = DBNull.Value; });
                    else this.EndDateTime = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
                    break;
                case "ExternalID" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["ExternalID"] = DBNull.Value; });
                    else this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Notes" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["Notes"] = DBNull.Value; });
                    else this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "CreatedByUid" : this.CreatedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                // Clearing CreatedDateTime leaves it DBNull. The constructor default applies only
                // when the entity is first created.
                case "CreatedDateTime" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["CreatedDateTime"] = DBNull.Value; });
                    else this.CreatedDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                // Null writes DBNull even though the typed property reads and writes with the
                // non-nullable flag.
                case "LastModifiedDate" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["LastModifiedDate"] = DBNull.Value; });
                    else this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "LastModifiedByUid" : this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                // As with AuthorizationReminder, null clears a column that IsComplete requires.
                case "TriggerOverride" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["TriggerOverride"] = DBNull.Value; });
                    else this.TriggerOverride = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "ReferralSrcUid" : this.ReferralSrcUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                // A number or numeric string is first converted to short and then cast to the
                // enum, so "3" becomes GroupVisit. A value outside the short range, such as 70000,
                // throws OverflowException.
                case "ScheduleType" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["ScheduleType"] = DBNull.Value; });
                    else this.ScheduleType = (AppointmentBase.ScheduleTypes)Convert.ChangeType(value, typeof(short));
                    break;
                case "PatientGroupUid" : this.PatientGroupUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "RecurringInstanceUid" : this.RecurringInstanceUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "AppointmentReplicationDataXml" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["AppointmentReplicationDataXml"] = DBNull.Value; });
                    else this.AppointmentReplicationDataXml = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "BillingProviderUid" : this.BillingProviderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "ClipboardUserUid" : this.ClipboardUserUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                case "TelehealthStatus" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["TelehealthStatus"] = DBNull.Value; });
                    else this.TelehealthStatus = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "RoomUid" : this.RoomUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));break;
                // The same short-then-enum conversion applies. 1 gives Occupied, and a value such
                // as 5 converts without error even though no member names it.
                case "RoomOccupancyStatus" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["RoomOccupancyStatus"] = DBNull.Value; });
                    else this.RoomOccupancyStatus = (AppointmentBase.RoomOccupancyStatuss)Convert.ChangeType(value, typeof(short));
                    break;
                // Fractional input is rounded by Convert.ChangeType, so 7.6 stores 8. Clearing to
                // null also makes IsComplete false.
                case "TelehealthApptUpdateEmailSendAttempts" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["TelehealthApptUpdateEmailSendAttempts"] = DBNull.Value; });
                    else this.TelehealthApptUpdateEmailSendAttempts = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "TelehealthApptUpdateEmailLastModifiedDate" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["TelehealthApptUpdateEmailLastModifiedDate"] = DBNull.Value; });
                    else this.TelehealthApptUpdateEmailLastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "TelehealthApptUpdateEmailDetails" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["TelehealthApptUpdateEmailDetails"] = DBNull.Value; });
                    else this.TelehealthApptUpdateEmailDetails = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                // Same conversion and null rule as the email counter.
                case "TelehealthApptUpdateSMSSendAttempts" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["TelehealthApptUpdateSMSSendAttempts"] = DBNull.Value; });
                    else this.TelehealthApptUpdateSMSSendAttempts = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "TelehealthApptUpdateSMSSendError" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["TelehealthApptUpdateSMSSendError"] = DBNull.Value; });
                    else this.TelehealthApptUpdateSMSSendError = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "TelehealthApptUpdateSMSLastModifiedDate" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["TelehealthApptUpdateSMSLastModifiedDate"] = DBNull.Value; });
                    else this.TelehealthApptUpdateSMSLastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "TelehealthApptUpdateSMSDetails" : 
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.row["TelehealthApptUpdateSMSDetails"] = DBNull.Value; });
                    else this.TelehealthApptUpdateSMSDetails = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                // Unknown names, relation names included, go to the base class. This switch has no
                // case for BillingProvider, Patient or the other related objects.
                default: base.SetProperty(propName, value); break;
            }
        }
        
        /// <summary>
        /// Drops the cached Phone wrapper and its event subscription, so the next read rebuilds it
        /// from the row's current column.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (phone!=null) { ((INotifyPropertyChanged)phone).PropertyChanged -= base.CustomTypePropertyChanged; }
            // Only the cache is reset; the Phone column keeps its last stored string. Edits on the
            // old wrapper are lost unless Validate ran before this call.
            phone = null;
        }
        
        /// <summary>
        /// Pending edits on the cached Phone wrapper are serialized into the row before base
        /// validation runs. Without this, changes made to the wrapper's members would not reach the
        /// column.
        /// </summary>
        public override void Validate()
        {
        	// When no wrapper was created, the column is left untouched.
        	if(phone != null) { row["Phone"] = phone.Serialize();}
            
            // Base validation runs after the Phone column is refreshed, so it sees the serialized
            // wrapper rather than an older string.
            base.Validate();
        }
        #endregion
        /// <summary>
        /// Stored as short in the ScheduleType column. The numeric values are persisted, and 0 is
        /// the default for new rows.
        /// </summary>
        public enum ScheduleTypes : short
        {
            PatientVisit = 0,
            Event = 1,
            BlockingEvent = 2,
            /// <summary>
            /// GroupVisit, stored as 3, is the highest value. A stored number above it has no named
            /// member.
            /// </summary>
            GroupVisit = 3
        }
    
        /// <summary>
        /// Stored as short in RoomOccupancyStatus. 0 (NotOccupied) is the default for new rows.
        /// </summary>
        public enum RoomOccupancyStatuss : short
        {
            NotOccupied = 0,
            /// <summary>
            /// Occupied is stored as 1. These two members are the only named values of the column.
            /// </summary>
            Occupied = 1
        }
    
    }
    
}
