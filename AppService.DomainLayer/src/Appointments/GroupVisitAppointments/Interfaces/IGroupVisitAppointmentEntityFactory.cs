/*
 * Contract for making group visit entities. Loading one from a stored Appointment also takes the
 * insurance carrier provider exclusion records that go with it.
 */
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;

namespace AppService.DomainLayer.Appointments.GroupVisitAppointments.Interfaces
{
    public interface IGroupVisitAppointmentEntityFactory
    {
        GroupVisitAppointmentEntity New();

        GroupVisitAppointmentEntity FromAppointment(Appointment appt, IEnumerable<RelInsuranceCarrierProviderExclusion> providerExclusions);
    }
}
