/*
 * Builds event appointment entities in one of two ways: empty for creation, or from a stored
 * Appointment business object. Both paths set the Event schedule type, so the entity's
 * schedule-type rule holds. The service calls New when creating, and the repository calls
 * FromAppointment after loading.
 */
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Appointments.EventAppointments.Entities;
using AppService.DomainLayer.Appointments.EventAppointments.Interfaces;
using AppService.DomainLayer.Common;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.Events;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;

namespace AppService.DomainLayer.Appointments.EventAppointments
{
    public class EventAppointmentEntityFactory : IEventAppointmentEntityFactory
    {
        private readonly IAppointmentFacade _facade;

        public EventAppointmentEntityFactory(IAppointmentFacade facade)
        {
            _facade = facade;
        }
        public EventAppointmentEntity New()
        { 
            return new EventAppointmentEntity(_facade) { ScheduleType = ScheduleTypes.Event };
        }
        /// <summary>
        /// Expects a non-null appt, and the repository checks for null before calling.
        /// HandleBlockedSlot is not mapped, so it keeps the entity's default until a command sets
        /// it.
        /// </summary>
        public EventAppointmentEntity FromAppointment(Appointment appt)
        {
            // Passing the stored uid keeps the entity's identity equal to the row's, and
            // SaveEntity later uses that id to find the row again.
            return new EventAppointmentEntity(appt.AppointmentUid, _facade)
            {
                AppointmentStatus = CommonMapper.Map(appt.AppointmentStatus),
                Calendar = appt.Calendar.Map<CalendarValue>(),
                PhoneNumber = appt.Phone.Map<PhoneNumberValue>(),
                StartDateTime = appt.StartDateTime,
                EndDateTime = appt.EndDateTime,
                Reason = appt.Reason,
                Notes = appt.Notes,
                ScheduleType = ScheduleTypes.Event,
                FinancialCenter = appt.FinancialCenter.Map<FinancialCenterValue>()
            };
        }
    }
}
