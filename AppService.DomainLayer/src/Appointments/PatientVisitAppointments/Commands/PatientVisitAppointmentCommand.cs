/*
 * Holds the shared input for creating or updating a patient-visit appointment. The create and
 * update commands derive from it, so one ApplyCommand path in the entity service copies these
 * fields onto an entity. The service uses Patient only for its Id, which it uses to reload the
 * full patient value. PatientCase is not part of the command.
 */
using System;
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Appointments.PatientVisitAppointments.Commands
{
    public abstract class PatientVisitAppointmentCommand
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public PatientValue Patient { get; set; }
        public ProviderValue Provider { get; set; }
        public AppointmentTypeValue AppointmentType { get; set; }
        public AppointmentStatusValue AppointmentStatus { get; set; }
        public CalendarValue Calendar { get; set; }
        public PhoneNumberValue Phone { get; set; }
        public ServiceSiteValue ServiceSite { get; set; }
        public FinancialCenterValue FinancialCenter { get; set; }
        public AccountValue Account { get; set; }
        public string Reason { get; set; }
        public string Notes { get; set; }
        public BlockedSlotBehavior HandleBlockedSlot { get; set; }
    }
}
