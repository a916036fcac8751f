/*
 * Contract for making patient visit entities from four sources: nothing, a stored Appointment with
 * its insurance carrier provider exclusions, a ViewAppointmentWithGroup row, or an appointment
 * request message survey.
 */
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities;
using AppService.DomainLayer.Common.Values;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Values;

namespace AppService.DomainLayer.Appointments.PatientVisitAppointments.Interfaces
{
    public interface IPatientVisitAppointmentEntityFactory
    {
        PatientVisitAppointmentEntity New();

        PatientVisitAppointmentEntity FromAppointment(Appointment appt, IEnumerable<RelInsuranceCarrierProviderExclusion> providerExclusions);

        /// <summary>
        /// The appointment type and provider arrive as ready-made values alongside the view row.
        /// </summary>
        PatientVisitAppointmentEntity FromAppointmentWithGroup(ViewAppointmentWithGroup viewAppointmentWithGroup,
            AppointmentTypeValue appointmentTypeValue,
            ProviderValue providerValue);

        /// <summary>
        /// Every related record is passed in as a value object, so this overload takes no
        /// Appointment record at all.
        /// </summary>
        PatientVisitAppointmentEntity FromAppointmentRequestMessage(AppointmentRequestMessageSurveyValue appointmentRequestMessageSurvey,
            PatientValue patientValue,
            AccountValue accountValue,
            PatientCaseValue patientCaseValue,
            ProviderValue providerValue,
            AppointmentTypeValue appointmentTypeValue,
            AppointmentStatusValue appointmentStatusValue,
            CalendarValue calendarValue,
            PhoneNumberValue phoneNumberValue,
            ServiceSiteValue serviceSiteValue);
    }
}
