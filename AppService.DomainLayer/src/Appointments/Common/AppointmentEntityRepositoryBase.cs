/*
 * Base class for appointment repositories: it loads the records an appointment refers to and maps
 * them to value types, and it copies an appointment entity's state onto an Appointment business
 * object. Each public lookup opens its own "AppointmentRepo" object context, finds the record
 * through a factory and maps it before the context is disposed at method exit. The protected
 * helpers take a caller-owned context, so derived classes can load and update an Appointment
 * within one context. UpdateAppointmentFromEntity relies on GetAllocatedSlots having filled
 * entity.AllocatedBlockedSlots, because it rebuilds the day-slot exclude rows from those slots.
 */
using System;
using System.Linq;
using AppService.Core.Models.Appointments;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Appointments.Common.Entities;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;

namespace AppService.DomainLayer.Appointments.Common
{
    public abstract class AppointmentEntityRepositoryBase<T> : DomainRepositoryBase<T>, IAppointmentEntityRepository<T> where T : AppointmentEntityBase
    {
        protected readonly IAppServerDbContext _dbContextProvider;
        protected readonly ICurrentUserContext _currentUserContext;
        protected readonly IPrmCurrentUserSettingsRepository _currentUserSettingsRepository;


        protected AppointmentEntityRepositoryBase(
            IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _currentUserSettingsRepository = currentUserSettingsRepository;
        }

        /// <summary>
        /// Returns null when no patient case is given or none matches its id; otherwise the code is
        /// chosen for the start's date alone, so any time of day is ignored.
        /// </summary>
        public string GetAuthorizationCode(PatientCaseValue patientCase, DateTime startDateTime)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo");

            var patientCaseBo = patientCase is not null
                ? new PatientCaseFactory(objectContext).FindFirst("PatientCaseUid = {0}", patientCase.PatientCaseId)
                : null;

            return patientCaseBo?.SelectAuthorizationCode(startDateTime.Date);
        }

        public AccountValue GetAccountValue(Guid accountId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo");
                
            var orgAccount = new AccountFactory(objectContext).FindObject(accountId);

            return orgAccount.Map<AccountValue>();
        }

        public AppointmentStatusValue GetAppointmentStatusValue(Guid apptStatusId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo");

            return CommonMapper.Map(new ListAppointmentStatusFactory(objectContext).FindObject(apptStatusId));
        }

        public AppointmentTypeValue GetAppointmentTypeValue(Guid apptTypeId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo");

            return CommonMapper.Map(new ListAppointmentTypeFactory(objectContext).FindObject(apptTypeId));
        }

        public CalendarValue GetCalendarValue(Guid calendarId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo");

            return new ListCalendarFactory(objectContext).FindObject(calendarId).Map<CalendarValue>();
        }

        /// <summary>
        /// When no account is passed, the patient's person's main account is used. For example, a
        /// null accountId and a main account X give the primary insurance for X.
        /// </summary>
        public PatientValue GetPatientValue(Guid patientId, Guid? accountId = null)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo");

            var patientBo = new PatientFactory(objectContext).FindObject(patientId);

            accountId ??= patientBo?.Person?.MainAccount?.AccountUid;
            ViewPrimaryInsurance patientPrimaryInsuranceBo = null;

            // Insurance is only looked up when both the patient and an account are known;
            // otherwise the mapper receives null insurance.
            if (patientBo is not null && accountId.HasValue)
            {
                patientPrimaryInsuranceBo = patientBo.GetPrimaryInsurance(accountId.Value);
            }

            return CommonAppointmentEntityMappers.Map(patientBo, patientPrimaryInsuranceBo);
        }

        public ProviderValue GetProviderValue(Guid providerId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo");

            var apptBo = new ProviderFactory(objectContext).FindObject(providerId);
            // Exclusions are read through the same context as the provider, so both come from one
            // lookup session.
            var patientExclusionsBo = GetPatientProviderInsuranceExclusions(providerId, objectContext);

            return CommonAppointmentEntityMappers.Map(apptBo, patientExclusionsBo);
        }

        public ServiceSiteValue GetServiceSiteValue(Guid serviceSiteId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo");
                
            return new ListServiceSiteFactory(objectContext).FindObject(serviceSiteId).Map<ServiceSiteValue>();
        }

        public FinancialCenterValue GetFinancialCenterValue(Guid financialCenterId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo");

            return new FinancialCenterFactory(objectContext).FindObject(financialCenterId).Map<FinancialCenterValue>();
        }

        /// <summary>
        /// A calendar is needed to shift the appointment window into calendar-local time, so
        /// without one no slots are returned.
        /// </summary>
        public System.Collections.Generic.IEnumerable<CalendarTemplateDaySlotValue> GetAllocatedSlots(AppointmentEntityBase appt)
        {
            if (appt.Calendar == null)
            {
                return Enumerable.Empty<CalendarTemplateDaySlotValue>();
            }

            using var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo");

            //Remove all existing excludes...
            foreach (var bo in new RelCalendarTemplateHeadDaySlotExcludeFactory(objectContext).Find("AppointmentUid={0}", appt.Id))
            {
                bo.Delete();
            }

            var localStartDateTime = appt.Calendar.AdjustToCalendarTimeZone(appt.StartDateTime);
            var localEndDateTimeForQuery = appt.Calendar.AdjustToCalendarTimeZone(appt.EndDateTime);
            // Both ends are converted the same way, so the query window keeps the appointment's
            // length.
            var daySlots = ListCalendar.InAllocatedBlockedTime(objectContext, appt.Calendar.Id, localStartDateTime, localEndDateTimeForQuery);

            // ToList maps the slots now, while the context is still open, because the using
            // declaration disposes it when the method returns.
            return daySlots == null 
                ? Enumerable.Empty<CalendarTemplateDaySlotValue>() 
                : daySlots.Select(e => e.Map<CalendarTemplateDaySlotValue>()).ToList();
        }

        /// <summary>
        /// The context belongs to the caller and is not disposed here; ToList gives a list that no
        /// longer depends on the factory query.
        /// </summary>
        protected System.Collections.Generic.IEnumerable<RelInsuranceCarrierProviderExclusion> GetPatientProviderInsuranceExclusions(Guid providerId, ObjectContext objectContext)
        {
            return new RelInsuranceCarrierProviderExclusionFactory(objectContext)
                .Find("ProviderUid = {0}", providerId).Cast<RelInsuranceCarrierProviderExclusion>().ToList();
        }

        protected Appointment GetAppointment(Guid id, ObjectContext objectContext)
        {
            return new AppointmentFactory(objectContext).FindObject(id);
        }

        /// <summary>
        /// Only the Kind is relabelled and no conversion happens: 09:00 marked Utc comes back as
        /// 09:00 Unspecified, with the same clock value.
        /// </summary>
        protected DateTime MakeTimeRelativeToCalendarTimeZone(DateTime dateTime)
        {
            dateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified);

            return dateTime;
        }

        /// <summary>
        /// A financial center that is already set is kept; only a missing one is replaced with the
        /// default.
        /// </summary>
        protected void EnsureAppointmentFinancialCenter(Appointment appt, ObjectContext objectContext)
        {
            if (appt.FinancialCenter == null)
            {
                appt.FinancialCenter = FinancialCenter.GetDefault(appt, true);
            }
        }

        /// <summary>
        /// entity.Calendar is dereferenced without a check, so callers must supply a calendar; a
        /// missing status becomes Guid.Empty.
        /// </summary>
        protected void UpdateAppointmentFromEntity(Appointment appt, AppointmentEntityBase entity)
        {
            appt.ScheduleType = entity.ScheduleType.Map<AppointmentBase.ScheduleTypes>();
            appt.AppointmentStatusUid = entity.AppointmentStatus?.Id ?? Guid.Empty;
            appt.CalendarUid = entity.Calendar.Id;

            // A calendar with a time zone keeps the entity's wall-clock times unconverted; one
            // without copies the times unchanged.
            if (!string.IsNullOrWhiteSpace(entity.Calendar.TimeZone))
            {
                appt.StartDateTime = MakeTimeRelativeToCalendarTimeZone(entity.StartDateTime);
                appt.EndDateTime = MakeTimeRelativeToCalendarTimeZone(entity.EndDateTime);
            }
            else
            {
                appt.StartDateTime = entity.StartDateTime;
                appt.EndDateTime = entity.EndDateTime;
            }

            // The phone fields are written into the existing appt.Phone, so it must be present; a
            // missing or empty entity phone removes it instead, and a null phone type id becomes
            // Guid.Empty.
            if (entity.PhoneNumber is not null && entity.PhoneNumber.HasValue)
            {
                appt.Phone.PhoneNumber = entity.PhoneNumber.PhoneNumber;
                appt.Phone.PhoneTypeUid = entity.PhoneNumber.PhoneTypeId.GetValueOrDefault();
                appt.Phone.PhoneType = entity.PhoneNumber.PhoneTypeName;
            }
            else
            {
                appt.Phone = null;
            }

            appt.Reason = entity.Reason;
            appt.Notes = entity.Notes;
            appt.TriggerOverride = entity.TriggerOverride;

            appt.FinancialCenterUid = entity.FinancialCenter?.Id ?? Guid.Empty;

            // This check runs after AppointmentStatusUid is assigned above, and the fee decision
            // is made for that new status id.
            if (appt.AppointmentStatusChanged)
            {
                AppointmentChargeCancelationDetails chargeCancelationDetails = appt.TargetStatusCallsForChargeCancelationFee(appt.AppointmentStatusUid);
                if (chargeCancelationDetails.ChargeFee)
                {
                    // InitIfNeeded is called first so that the settings repository is set up for
                    // the current user before its batch and CurrentUserUid are read.
                    _currentUserSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);
                    var nonVoidedBatch = _currentUserSettingsRepository.GetAutoAssignedBatchForNewSuperbillProcedure(appt.Context, appt.FinancialCenter);
                    appt.GenerateChargeCancelationSuperbill(chargeCancelationDetails, _currentUserSettingsRepository.CurrentUserUid, nonVoidedBatch.ARBatchUid);
                }
            }

            // Only an explicit null request clears the confirm status; otherwise the stored value
            // stays as it is.
            if (entity.CallConfirmStatusIsNull)
            {
                appt.CallConfirmStatus = null;
            }

            // Every old exclude row is deleted, whatever the blocked-slot behavior, and iterating
            // a ToList copy keeps the deletes from acting on the sequence being enumerated.
            foreach (var bo in appt.RelCalendarTemplateHeadDaySlotExcludeAppointment.ToList())
            {
                bo.Delete();
            }

            // New excludes are only written when overlap prevention is chosen and slots were
            // supplied, one row per blocked slot.
            if (entity.HandleBlockedSlot == BlockedSlotBehavior.PreventOverlapping && entity.AllocatedBlockedSlots != null)
            {
                var relDaySlotExcludeFactory = new RelCalendarTemplateHeadDaySlotExcludeFactory(appt.Context);

                foreach (var blockedSlot in entity.AllocatedBlockedSlots)
                {
                    var relDaySlotExcludeBo = relDaySlotExcludeFactory.CreateObject();
                    relDaySlotExcludeBo.RelCalendarCalendarTemplateHeadUid = 
                        blockedSlot.RelCalendarCalendarTemplateHeadId.AsNonNullable();
                    relDaySlotExcludeBo.Date = blockedSlot.StartDateTime.Date;
                    // Takes the later of the two starts: an appointment at 540 in a slot starting
                    // at 510 gives 540.
                    relDaySlotExcludeBo.StartTime = appt.StartTime < blockedSlot.StartTime ? blockedSlot.StartTime : appt.StartTime;
                    // An appointment of 30 in a slot of 60 stores 30; one of 90 in a slot of 60
                    // stores null.
                    relDaySlotExcludeBo.DurationNull = appt.Duration <= blockedSlot.Duration ? appt.Duration : null;
                    relDaySlotExcludeBo.AppointmentTypeUid = blockedSlot.AppointmentTypeId;
                    relDaySlotExcludeBo.AppointmentUid = appt.AppointmentUid;
                }
            }

            // The audit fields are stamped last, in UTC, with the current user's id.
            appt.LastModifiedDate = DateTime.UtcNow;
            appt.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
        }
    }
}
