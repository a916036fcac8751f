/*
 * Carries the values a caller supplies for a group visit appointment. It has the same scheduling
 * fields as the event command plus a provider, service site, appointment type and a set of
 * patients. It does not derive from the event command.
 */
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common.Values;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Appointments.GroupVisitAppointments.Commands
{
    public abstract class GroupVisitAppointmentCommand
    {
        public ProviderValue Provider { get; set; }
        public ServiceSiteValue ServiceSite { get; set; }
        public FinancialCenterValue FinancialCenter { get; set; }
        public AppointmentTypeValue AppointmentType { get; set; }
        public IEnumerable<GroupVisitPatientCommand> Patients { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public AppointmentStatusValue AppointmentStatus { get; set; }
        public CalendarValue Calendar { get; set; }
        public PhoneNumberValue Phone { get; set; }
        public string Reason { get; set; }
        public string Notes { get; set; }
        public BlockedSlotBehavior HandleBlockedSlot { get; set; }
    }
    /// <summary>
    /// One patient entry. AccountId is optional, and each patient carries its own status, separate
    /// from the appointment's.
    /// </summary>
    public class GroupVisitPatientCommand
    {
        public Guid PatientId { get; set; }
        public Guid? AccountId { get; set; }
        public AppointmentStatusValue AppointmentStatus { get; set; }
    }
}
