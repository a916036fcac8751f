/*
 * Builds PatientVisitAppointmentEntity objects from three kinds of source: a new blank
 * appointment, a stored Appointment business object, a flattened ViewAppointmentWithGroup row, and
 * a patient's appointment request survey. Each method hands the shared IAppointmentFacade to the
 * new entity and sets ScheduleType to NormalSchedule. FromAppointment maps nested business objects
 * through the common mappers. FromAppointmentWithGroup builds the value objects directly from the
 * row's flat columns, and the caller supplies the already resolved appointment type and provider.
 * FromAppointmentRequestMessage only places values the caller has already loaded and adds the
 * survey's request time.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Interfaces;
using AppService.DomainLayer.Common;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Appointments.PatientVisitAppointments
{
    public class PatientVisitAppointmentEntityFactory : IPatientVisitAppointmentEntityFactory
    {
        /// <summary>
        /// Passed to every entity this factory creates, so all of them share one facade instance.
        /// </summary>
        private readonly IAppointmentFacade _facade;

        public PatientVisitAppointmentEntityFactory(IAppointmentFacade facade)
        {
            _facade = facade;
        }

        /// <summary>
        /// The constructor without an id is used here, unlike FromAppointment and
        /// FromAppointmentWithGroup, which pass the stored appointment's id.
        /// </summary>
        public PatientVisitAppointmentEntity New()
        {
            return new PatientVisitAppointmentEntity(_facade)
            {
                ScheduleType = ScheduleTypes.NormalSchedule
            };
        }

        /// <summary>
        /// providerExclusions is passed straight to the provider mapper, and the patient's primary
        /// insurance for the appointment's account goes to the patient mapper.
        /// </summary>
        public PatientVisitAppointmentEntity FromAppointment(Appointment appt, IEnumerable<RelInsuranceCarrierProviderExclusion> providerExclusions)
        {
            // Primary insurance is looked up only when a patient is attached; otherwise the
            // patient mapper receives null.
            var insurance = appt.Patient != null
                ? appt.Patient.GetPrimaryInsurance(appt.AccountUid)
                : null;

            // IsCompleted has three states: null when there is no visit or the first visit is
            // null, otherwise that first visit's IsCompleted flag. Later visits are not examined.
            bool? isCompleted = null;
            if (appt.VisitAppointment != null && appt.VisitAppointment.Count > 0)
            {
                Visit firstVisit = appt.VisitAppointment[0];
                if (firstVisit != null)
                {
                    isCompleted = firstVisit.IsCompleted ? true : (bool?)false;
                }
            }
            return new PatientVisitAppointmentEntity(appt.AppointmentUid, _facade)
            {
                Account = appt.Account.Map<AccountValue>(),
                AppointmentType = CommonMapper.Map(appt.AppointmentType),
                AppointmentStatus = CommonMapper.Map(appt.AppointmentStatus),
                Calendar = appt.Calendar.Map<CalendarValue>(),
                PhoneNumber = appt.Phone.Map<PhoneNumberValue>(),
                ServiceSite = appt.ServiceSite.Map<ServiceSiteValue>(),
                FinancialCenter = appt.FinancialCenter.Map<FinancialCenterValue>(),
                Provider = CommonAppointmentEntityMappers.Map(appt.Provider, providerExclusions),
                Patient = CommonAppointmentEntityMappers.Map(appt.Patient, insurance),
                PatientCase = CommonAppointmentEntityMappers.Map(appt.PatientCase),
                AuthorizationCode = appt.AuthorizationCode,
                StartDateTime = appt.StartDateTime,
                EndDateTime = appt.EndDateTime,
                Reason = appt.Reason,
                IsCompleted = isCompleted,
                Notes = appt.Notes,
                ScheduleType = ScheduleTypes.NormalSchedule
            };
        }
        
        /// <summary>
        /// The row carries only ids and display columns, so many value-object fields are filled
        /// with nulls, Guid.Empty or empty strings. The appointment type and provider are resolved
        /// by the caller and passed in.
        /// </summary>
        public PatientVisitAppointmentEntity FromAppointmentWithGroup(ViewAppointmentWithGroup viewAppointmentWithGroup, AppointmentTypeValue appointmentTypeValue, ProviderValue providerValue)
        {
            // Uses the same three-state rule as FromAppointment: null unless a first visit exists.
            bool? isCompleted = null;
            if (viewAppointmentWithGroup.VisitAppointment != null &&
                viewAppointmentWithGroup.VisitAppointment.Count > 0)
            {
                Visit firstVisit = viewAppointmentWithGroup.VisitAppointment[0];
                if (firstVisit != null)
                {
                    isCompleted = firstVisit.IsCompleted ? true : (bool?)false;
                }
            }
            
            // A blank or whitespace ApptTypeColor falls back to ColorValue(0). The result is used
            // as the appointment status colour.
            ColorValue apptTypeColorValue = !string.IsNullOrWhiteSpace(viewAppointmentWithGroup.ApptTypeColor)
                ? new ColorValue(viewAppointmentWithGroup.ApptTypeColor)
                : new ColorValue(0);
            
            // The account keeps only the account and patient ids. The canceled flag is false when
            // the row has no AppointmentStatus object.
            return new PatientVisitAppointmentEntity(viewAppointmentWithGroup.AppointmentUid, _facade)
            {
                Account = new AccountValue(viewAppointmentWithGroup.AccountUid, null, null, viewAppointmentWithGroup.PatientUid, null),
                AppointmentType = appointmentTypeValue,
                AppointmentStatus = new AppointmentStatusValue(viewAppointmentWithGroup.AppointmentStatusUid, viewAppointmentWithGroup.AppointmentStatusName, viewAppointmentWithGroup.AppointmentStatusExternalId, apptTypeColorValue, viewAppointmentWithGroup.AppointmentStatus?.IsCanceledStatus ?? false),
                Calendar = new CalendarValue(viewAppointmentWithGroup.CalendarUid, viewAppointmentWithGroup.Calendar, inactive: false, viewAppointmentWithGroup.TimeZone),
                PhoneNumber = new PhoneNumberValue(viewAppointmentWithGroup.PhoneNumber, Guid.Empty, string.Empty),
                ServiceSite = new ServiceSiteValue(viewAppointmentWithGroup.VisitLocationUid, viewAppointmentWithGroup.VisitLocationName, viewAppointmentWithGroup.VisitLocationAddress1, string.Empty, viewAppointmentWithGroup.VisitLocationCity, viewAppointmentWithGroup.VisitLocationState, viewAppointmentWithGroup.VisitLocationZip, Guid.Empty, viewAppointmentWithGroup.VisitLocationPhoneNumber, viewAppointmentWithGroup.VisitLocationPhoneType),
                FinancialCenter = new FinancialCenterValue(viewAppointmentWithGroup.FinancialCenterUid),
                
                Provider = providerValue,
                Patient = new PatientValue(viewAppointmentWithGroup.PatientUid, viewAppointmentWithGroup.FullName, string.Empty, -1, viewAppointmentWithGroup.AccountUid, null, null),
                PatientCase = new PatientCaseValue(viewAppointmentWithGroup.PatientCaseUid, null, viewAppointmentWithGroup.PatientUid),
                AuthorizationCode = viewAppointmentWithGroup.AuthorizationCode,
                StartDateTime = viewAppointmentWithGroup.StartDateTime,
                EndDateTime = viewAppointmentWithGroup.EndDateTime,
                IsCompleted = isCompleted,
                Reason = viewAppointmentWithGroup.Reason,
                Notes = viewAppointmentWithGroup.Notes,
                ScheduleType = ScheduleTypes.NormalSchedule
            };
        }

        /// <summary>
        /// Builds an unsaved entity for a requested appointment. It starts at the survey's
        /// RequestDateTime and always lasts 15 minutes, so a 10:00 request ends at 10:15.
        /// AuthorizationCode and Notes are empty.
        /// </summary>
        public PatientVisitAppointmentEntity FromAppointmentRequestMessage(AppointmentRequestMessageSurveyValue appointmentRequestMessageSurvey, PatientValue patientValue, AccountValue accountValue, PatientCaseValue patientCaseValue, ProviderValue providerValue, AppointmentTypeValue appointmentTypeValue, AppointmentStatusValue appointmentStatusValue, CalendarValue calendarValue, PhoneNumberValue phoneNumberValue, ServiceSiteValue serviceSiteValue)
        {
            ColorValue appointmentTypeColorValue = new ColorValue(0);
            
            var appt = new PatientVisitAppointmentEntity(_facade)
            {
                Account = accountValue,
                AppointmentType = appointmentTypeValue,
                AppointmentStatus = appointmentStatusValue,
                Calendar = calendarValue,
                PhoneNumber = phoneNumberValue,
                ServiceSite = serviceSiteValue,
                Provider = providerValue,
                Patient = patientValue,
                PatientCase = patientCaseValue,
                AuthorizationCode = string.Empty,
                StartDateTime = appointmentRequestMessageSurvey.RequestDateTime,
                EndDateTime = appointmentRequestMessageSurvey.RequestDateTime.AddMinutes(15),
                Reason = appointmentRequestMessageSurvey.Reason,
                Notes = string.Empty,
                ScheduleType = ScheduleTypes.NormalSchedule
            };
            // Ensure the start time kind is unspecified
            appt.StartDateTime = DateTime.SpecifyKind(appt.StartDateTime, DateTimeKind.Unspecified);

            // Only StartDateTime is re-kinded. SpecifyKind keeps the clock value and changes only
            // the Kind, so 10:00 stays 10:00.
            return appt;
        }
    }
}
