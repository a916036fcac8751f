/*
 * Event-type appointment entity whose only own rule ties a rule violation to whether the schedule
 * type is Event. Everything else comes from the shared appointment base.
 */
using AppService.DomainLayer.Appointments.Common.Entities;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Validation.ValidationRules;
using System;
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common.Interfaces;

namespace AppService.DomainLayer.Appointments.EventAppointments.Entities
{
    public sealed class EventAppointmentEntity : AppointmentEntityBase
    {
        public EventAppointmentEntity(IAppointmentFacade facade) : base(facade) {   }
        /// <summary>
        /// The factory uses this constructor with the stored appointment's id when loading, and the
        /// id-less one when creating.
        /// </summary>
        public EventAppointmentEntity(Guid apptId, IAppointmentFacade facade) : base(apptId, facade) { }
        protected override void EvaluateScheduleTypeIsCompatible()
        {
            AddOrRemoveRuleViolation(ScheduleType == ScheduleTypes.Event, "Schedule Type for this appointment must be Event.");
        }
    }
}
