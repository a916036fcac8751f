/*
 * Blocking-event appointment entity that adds an appointment type to the base entity. It keeps two
 * rules through the base's AddOrRemoveRuleViolation: the type must not be a group visit, and the
 * schedule type must be BlockingEvent. The type rule is evaluated again each time AppointmentType
 * is set.
 */
using System;
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common.Entities;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Appointments.BlockingEventAppointments.Entities
{
    public sealed class BlockingEventAppointmentEntity : AppointmentEntityBase
    {
        private AppointmentTypeValue _appointmentType;

        public BlockingEventAppointmentEntity(IAppointmentFacade facade)
            : base(facade) { }

        public BlockingEventAppointmentEntity(Guid apptId, IAppointmentFacade facade)
            : base(apptId, facade) { }

        //
        // Validation Rules
        // Appointment Type Must not be Group Visit

        //
        // Field Properties
        //
        public AppointmentTypeValue AppointmentType
        {
            get { return _appointmentType; }
            set
            {
                _appointmentType = value;
                EvaluateAppointmentTypeCompatibleWithScheduleType();
            }
        }

        //
        // Field Edits
        // 
        protected override void EvaluateAppointmentTypeCompatibleWithScheduleType()
        {
            // A missing type passes. Only a type flagged GroupVisit fails.
            bool isValid = AppointmentType == null || !AppointmentType.GroupVisit; 
            base.AddOrRemoveRuleViolation(isValid, "Appointment Type is not compatible with Schedule Type. Blocking Event appointments must not have a Group Visit Appointment Type");
        }

        protected override void EvaluateScheduleTypeIsCompatible()
        {
            // Any value but BlockingEvent records the violation. The factory sets this value on
            // both of its creation paths.
            base.AddOrRemoveRuleViolation(ScheduleType == ScheduleTypes.BlockingEvent, "Schedule Type for this appointment must be Blocking Event.");
        }
    }
}
