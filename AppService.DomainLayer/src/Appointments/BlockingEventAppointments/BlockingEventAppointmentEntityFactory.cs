/*
 * Builds blocking-event appointment entities, either empty for creation or filled from a stored
 * Appointment record. Both paths give the entity the injected appointment facade and set
 * ScheduleType to BlockingEvent, whatever the record holds.
 */
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Entities;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Interfaces;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Appointments.BlockingEventAppointments
{
    public class BlockingEventAppointmentEntityFactory : IBlockingEventAppointmentEntityFactory
    {
        private readonly IAppointmentFacade _facade;

        public BlockingEventAppointmentEntityFactory(IAppointmentFacade facade)
        {
            _facade = facade;
        }

        /// <summary>
        /// No id is passed for a new entity. ScheduleType is set here because the entity's
        /// schedule-type rule accepts only BlockingEvent.
        /// </summary>
        public BlockingEventAppointmentEntity New()
        {
            return new BlockingEventAppointmentEntity(_facade)
            {
                ScheduleType = ScheduleTypes.BlockingEvent
            };
        }

        /// <summary>
        /// The entity is keyed by the record's AppointmentUid. Related records such as calendar,
        /// phone and financial center are turned into value objects by Map. Setting AppointmentType
        /// in the initializer runs the entity's group-visit check through its setter.
        /// </summary>
        public BlockingEventAppointmentEntity FromAppointment(Appointment appt)
        {
            return new BlockingEventAppointmentEntity(appt.AppointmentUid, _facade)
            {
                AppointmentType = CommonMapper.Map(appt.AppointmentType),
                AppointmentStatus = CommonMapper.Map(appt.AppointmentStatus),
                Calendar = appt.Calendar.Map<CalendarValue>(),
                PhoneNumber = appt.Phone.Map<DomainLayer.Common.Values.PhoneNumberValue>(),
                StartDateTime = appt.StartDateTime,
                EndDateTime = appt.EndDateTime,
                Reason = appt.Reason,
                Notes = appt.Notes,
                ScheduleType = ScheduleTypes.BlockingEvent,
                FinancialCenter = appt.FinancialCenter.Map<FinancialCenterValue>()
            };
        }
    }
}
