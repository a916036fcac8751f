/*
 * Builds group-visit appointment entities, either blank for creation or filled from a stored
 * Appointment record. Both paths give every entity the injected appointment facade. Both also set
 * the schedule type to group visit instead of reading it from the record.
 */
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Interfaces;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Values;
using AppService.Frameworks.Core.Extensions;
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Appointments.Common;
using AppService.DomainLayer.Appointments.Common.Values;
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Common;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Appointments.GroupVisitAppointments
{
    public class GroupVisitAppointmentEntityFactory : IGroupVisitAppointmentEntityFactory
    {
        private readonly IAppointmentFacade _facade;

        public GroupVisitAppointmentEntityFactory(IAppointmentFacade facade)
        {
            _facade = facade;
        }
        
        /// <summary>
        /// Creates a blank entity for a new group visit through the constructor that takes no
        /// appointment id.
        /// </summary>
        public GroupVisitAppointmentEntity New()
        {
            return new GroupVisitAppointmentEntity(_facade)
            {
                ScheduleType = ScheduleTypes.GroupVisit
            };
        }

        public GroupVisitAppointmentEntity FromAppointment(Appointment appt, IEnumerable<RelInsuranceCarrierProviderExclusion> providerExclusions)
        {
            // Cast throws if any element of the relation collection is not a
            // RelGroupAppointmentPatient. The mapped patients are turned into a list before they
            // reach the entity constructor.
            var patients = appt.RelGroupAppointmentPatientAppointment.Cast<RelGroupAppointmentPatient>().MapType<GroupVisitPatientValue>().ToList();
            // Keeps the stored appointment id, so the entity stands for the existing record.
            // Provider exclusions are used only when mapping the provider.
            return new GroupVisitAppointmentEntity(appt.AppointmentUid, patients, _facade)
            {
                AppointmentType = CommonMapper.Map(appt.AppointmentType),
                ServiceSite = appt.ServiceSite.Map<ServiceSiteValue>(),
                Provider = CommonAppointmentEntityMappers.Map(appt.Provider, providerExclusions),
                AppointmentStatus = CommonMapper.Map(appt.AppointmentStatus),
                Calendar = appt.Calendar.Map<CalendarValue>(),
                PhoneNumber = appt.Phone.Map<PhoneNumberValue>(),
                StartDateTime = appt.StartDateTime,
                EndDateTime = appt.EndDateTime,
                Reason = appt.Reason,
                Notes = appt.Notes,
                ScheduleType = ScheduleTypes.GroupVisit,
                FinancialCenter = appt.FinancialCenter.Map<FinancialCenterValue>(),
            };
        }
    }
}
