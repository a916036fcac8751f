/*
 * Loads and saves patient visit appointments through Neo object contexts and turns the stored
 * objects into entities using the injected factory. Each public method opens its own context in a
 * using block, so entities are always built, or query results copied into lists, before that
 * context is disposed. SaveEntity writes entity fields back onto an Appointment, using the base
 * class for the shared fields, and converts save exceptions into CommandResult failures.
 * GetAppointmentEntityForPortal builds a new, unsaved appointment from the patient's appointment
 * request survey, using the defaults of the requested calendar.
 * GetAppointmentsFromPatientWithGroup reads a filtered, sorted and limited set of grouped view
 * rows and converts each one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Repositories;
using AppService.DomainLayer.Appointments.Common;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Interfaces;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Interfaces;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;
using Neo.Core;
using Neo.Core.Qualifiers;
using FrameworkBO.Server.Interfaces.UserSettings;
using AppService.Core.Services.Users;
using FrameworkBO.MobileLogging;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;

namespace AppService.DomainLayer.Appointments.PatientVisitAppointments
{
    public class PatientVisitAppointmentEntityRepository : AppointmentEntityRepositoryBase<PatientVisitAppointmentEntity>,
        IPatientVisitAppointmentEntityRepository
    {
        /// <summary>
        /// Turns loaded objects, view rows and request surveys into entities.
        /// </summary>
        private readonly IPatientVisitAppointmentEntityFactory _patientVisitAppointmentEntityFactory;
        /// <summary>
        /// Supplies the patient's appointment request message and its survey for the portal entity.
        /// </summary>
        private readonly IAppointmentRequestMessageEntityRepository _appointmentRequestMessageEntityRepository;
        /// <summary>
        /// Queried only after an overlap save failure, to find the conflicting calendar entry for
        /// the error text.
        /// </summary>
        private readonly IAppointmentRepository _appointmentRepository;
        
        public PatientVisitAppointmentEntityRepository(IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext, IPrmCurrentUserSettingsRepository currentUserSettingsRepository,
            IPatientVisitAppointmentEntityFactory patientVisitAppointmentEntityFactory, 
            IAppointmentRequestMessageEntityRepository appointmentRequestMessageEntityRepository, 
            IAppointmentRepository appointmentRepository
            ) : base(dbContextProvider, currentUserContext, currentUserSettingsRepository)
        {
            _patientVisitAppointmentEntityFactory = patientVisitAppointmentEntityFactory;
            _appointmentRequestMessageEntityRepository = appointmentRequestMessageEntityRepository;
            _appointmentRepository = appointmentRepository;
        }
        

        /// <summary>
        /// Returns null when no appointment has this id. The provider's insurance exclusions are
        /// loaded in the same context before the factory maps the appointment.
        /// </summary>
        public override PatientVisitAppointmentEntity Get(Guid id)
        {
            PatientVisitAppointmentEntity result = null;
            using (Neo.Core.ObjectContext ctx = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                var appt = GetAppointment(id, ctx);
                if (appt != null)
                {
                    var providerExclusions = GetPatientProviderInsuranceExclusions(appt.ProviderUid, ctx);
                    result = _patientVisitAppointmentEntityFactory.FromAppointment(appt, providerExclusions);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Returns null without saving when the appointment is missing. After saving, the entity is
        /// re-read through Get in a fresh context, so the returned entity has the new status.
        /// </summary>
        public PatientVisitAppointmentEntity ChangeAppointmentStatus(Guid apptId, Guid newStatusId)
        {
            using (Neo.Core.ObjectContext objc = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo")
                       .AuditDescription("Changing Appointment Status"))
            {
                var appointment = new AppointmentFactory(objc).FindObject(apptId);
                if (appointment == null)
                {
                    return null;
                }

                appointment.AppointmentStatusUid = newStatusId;
                objc.SaveChanges(true);
            }

            return Get(apptId);
        }

        /// <summary>
        /// Saves inside a context audited as "Saving Appointment". It returns Success or a Failure
        /// with a message for the user instead of throwing.
        /// </summary>
        public override CommandResult SaveEntity(PatientVisitAppointmentEntity entity)
        {
            CommandResult result;
            using (Neo.Core.ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo")
                       .AuditDescription("Saving Appointment"))
            {
                // A new entity is created under its own Id so the stored row keeps the entity's
                // identifier. Otherwise the existing appointment is loaded into this context.
                var appt = entity.State == EntityState.New
                    ? objectContext.CreateObject<Appointment>(entity.Id)
                    : GetAppointment(entity.Id, objectContext);

                UpdateAppointmentFromEntity(appt, entity);
                
                // Runs after the entity's fields are copied, so it sees the final appointment
                // values before SaveChanges.
                EnsureAppointmentFinancialCenter(appt, objectContext);

                try
                {
                    objectContext.SaveChanges(true);
                    result = CommandResult.Success();
                }
                catch (Exception ex)
                {
                    // A save exception whose message contains "apptrig" is reported as a calendar
                    // overlap. Any other exception is logged and given a generic message.
                    if (ex.Message.Contains("apptrig"))
                    {
                        const string disableOverbookedAppointmentsQuestion =
                            "This appointment overlaps an existing calendar entry{0}.";
                        // Looks up entries on the same calendar over the appointment's time span.
                        // Only the first match is quoted, for example " at 09:00AM-09:30AM"; with
                        // no match the suffix is empty.
                        var apptsInConflict = _appointmentRepository.GetAppointmentsByCalendarId(appt.CalendarUid, appt.StartDateTime, appt.EndDateTime);
                        result = CommandResult.Failure(string.Format(disableOverbookedAppointmentsQuestion, apptsInConflict.Count > 0 ? string.Format(" at {0}-{1}", apptsInConflict[0].Date.ToString("hh:mmtt"), apptsInConflict[0].EndDate.ToString("hh:mmtt")) : string.Empty));
                    }
                    else
                    {
                        const string msg = "An unexpected error has occurred while saving this appointment.";
                        MobileLogger.Current.Error(msg, ex);
                        result = CommandResult.Failure(msg);
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// The base class copies the shared fields first. Missing type, service site, provider or
        /// patient references become Guid.Empty.
        /// </summary>
        private void UpdateAppointmentFromEntity(Appointment appt, PatientVisitAppointmentEntity entity)
        {
            base.UpdateAppointmentFromEntity(appt, entity);

            appt.AppointmentTypeUid = (entity.AppointmentType != null) ? entity.AppointmentType.Id : Guid.Empty;
            appt.ServiceSiteUid = entity.ServiceSite?.Id ?? Guid.Empty;
            appt.ProviderUid = (entity.Provider != null) ? entity.Provider.Id : Guid.Empty;
            appt.PatientUid = (entity.Patient != null) ? entity.Patient.Id : Guid.Empty;

            //Account
            if (entity.Account != null)
            {
                appt.AccountUid = entity.Account.Id;
            }
            else if (entity.Patient != null && entity.Patient.MainAccountId.HasValue)
            {
                appt.AccountUid = entity.Patient.MainAccountId.Value;
            }
            else
            {
                appt.AccountUid = Guid.Empty;
            }
            // When PatientCase is null the appointment's existing PatientCaseUid is left
            // unchanged, not cleared.
            if (entity.PatientCase != null)
            {
                appt.PatientCaseUid = entity.PatientCase.PatientCaseId;
            }
        }

        /// <summary>
        /// Returns null when the patient has no appointment request or the request has no survey.
        /// The entity returned is never saved here.
        /// </summary>
        public PatientVisitAppointmentEntity GetAppointmentEntityForPortal(Guid patientId)
        {
            using (Neo.Core.ObjectContext objc = _dbContextProvider.GetDefaultObjectContext("AppointmentRepository"))
            {
                PatientVisitAppointmentEntity result = null;

                var appointmentRequestMessage = _appointmentRequestMessageEntityRepository.GetAppointmentRequestFromPatientId(patientId);
                var appointmentRequestMessageSurvey = appointmentRequestMessage?.AppointmentRequestMessageSurvey;
                if (appointmentRequestMessageSurvey != null)
                {
                    AppointmentTypeValue appointmentTypeValue = GetAppointmentTypeValue(appointmentRequestMessageSurvey.AppointmentTypeId);
                    CalendarValue calendarValue = GetCalendarValue(appointmentRequestMessageSurvey.CalendarId);

                    // The provider and service site come from the requested calendar's defaults,
                    // not from the survey itself.
                    ProviderValue providerValue = GetProviderValue(calendarValue.DefaultProviderId);
                    // The status is looked up with Guid.Empty because the request carries no
                    // status of its own.
                    AppointmentStatusValue appointmentStatus = GetAppointmentStatusValue(Guid.Empty);
                    PatientValue patientValue = GetPatientValue(patientId);
                    PatientCaseValue patientCase = null;
                    AccountValue accountValue = GetAccountValue(patientId);

                    // Stays null when the calendar's default service site is not found. The phone
                    // number and patient case are left empty or null.
                    ServiceSiteValue serviceSiteValue = null;
                    var servicesite = GetServiceSite(calendarValue.DefaultServiceSiteId, objc);
                    if (servicesite != null)
                    {
                        serviceSiteValue = new ServiceSiteValue(servicesite.ServiceSiteUid, servicesite.Name, servicesite.Address.Address1, servicesite.Address.Address2, servicesite.Address.City, servicesite.Address.State, servicesite.Address.Zip, servicesite.Phone1.PhoneTypeUid, servicesite.Phone1.PhoneNumber, servicesite.Phone1.PhoneType);
                    }
                    PhoneNumberValue phoneNumberValue = new PhoneNumberValue(string.Empty, Guid.Empty, string.Empty);
                    
                    result = _patientVisitAppointmentEntityFactory.FromAppointmentRequestMessage(appointmentRequestMessageSurvey, patientValue, accountValue, patientCase, providerValue, appointmentTypeValue, appointmentStatus, calendarValue, phoneNumberValue, serviceSiteValue);
                }

                return result;
            }
        }

        /// <summary>
        /// Calls GetAppointmentTypeValue and GetProviderValue once for each row. ToList runs the
        /// whole projection before the context is disposed.
        /// </summary>
        public IEnumerable<PatientVisitAppointmentEntity> GetAppointmentsFromPatientWithGroup(Guid patientId, DateTime startDateTime, DateTime endDateTime, int fetchLimit, string sortDirection)
        {
            using (Neo.Core.ObjectContext objc = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                IEnumerable<ViewAppointmentWithGroup> appointments = GetViewAppointmentWithGroup(patientId, startDateTime, endDateTime, fetchLimit, sortDirection, objc);
                List<PatientVisitAppointmentEntity> appointmentEntities = appointments.Select(appointmentWithGroup => _patientVisitAppointmentEntityFactory.FromAppointmentWithGroup(appointmentWithGroup, GetAppointmentTypeValue(appointmentWithGroup.AppointmentTypeUid), GetProviderValue(appointmentWithGroup.ProviderUid))).ToList();
                return appointmentEntities;
            }
        }

        private ListServiceSite GetServiceSite(Guid serviceSiteId, Neo.Core.ObjectContext objectContext)
        {
            var filter = new ListServiceSiteFactory(objectContext).FindObject(serviceSiteId);
            return filter;

        }
        
        /// <summary>
        /// Keeps active rows for the patient whose StartDateTime lies in the inclusive range from
        /// startDateTime to endDateTime. fetchLimit is passed to Neo as the row limit.
        /// </summary>
        private IEnumerable<ViewAppointmentWithGroup> GetViewAppointmentWithGroup(Guid patientId, DateTime startDateTime, DateTime endDateTime, int fetchLimit, string sortDirection, Neo.Core.ObjectContext objectContext)
        {
            DynamicQualifier dynamicQualifier = new DynamicQualifier();
            dynamicQualifier.AppendCondition("Inactive", false);
            dynamicQualifier.AppendCondition("PatientUid", patientId);
            dynamicQualifier.AppendCondition("StartDateTime", DynamicQualifier.ComparisonType.GreaterThanOrEqual, startDateTime);
            dynamicQualifier.AppendCondition("StartDateTime", DynamicQualifier.ComparisonType.LessThanOrEqual, endDateTime);

            // sortDirection is compared case-insensitively, so "desc" or "DESC" sorts descending
            // by StartDateTime and any other value sorts ascending.
            FetchSpecification fetchSpecification = new FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(ViewAppointmentWithGroup), true))
            {
                Qualifier = dynamicQualifier.Qualifer,
                FetchLimit = fetchLimit,
                SortOrderings = new PropertyComparer[]
                {
                    new PropertyComparer("StartDateTime", sortDirection.ToUpper() == "DESC" ? SortDirection.Descending : SortDirection.Ascending)
                }
            };

           // The results are copied into a list so they can still be enumerated after the caller
           // disposes the context.
           return ((IEnumerable) objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default, -1)).Cast<ViewAppointmentWithGroup>().ToList();
        }
    }
}
