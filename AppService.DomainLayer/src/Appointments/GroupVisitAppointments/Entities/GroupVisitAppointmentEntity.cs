/*
 * A group-visit appointment entity that holds the appointment type, service site, provider and a
 * tracked patient collection. It records rule violations through the base class's
 * AddOrRemoveRuleViolation when the appointment type or the schedule type is not a group visit.
 * Setting AppointmentType re-checks type compatibility straight away, so the violation state stays
 * in step with each assignment.
 */
namespace AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities
{
    using System;
    using System.Collections.Generic;
    using AppService.Core.Models.Appointments;
    using AppService.DomainLayer.Appointments.Common.Entities;
    using AppService.DomainLayer.Appointments.Common.Interfaces;
    using AppService.DomainLayer.Common.Values;
    using Common.Values;
    using Frameworks.DomainModels.DomainModels;
    using GroupVisitAppointments.Values;

    public sealed class GroupVisitAppointmentEntity : AppointmentEntityBase
    {
        private AppointmentTypeValue _appointmentType;
        /// <summary>
        /// Starts empty so the facade-only constructor gives an empty patient list; the other
        /// constructor replaces it with a collection built from the supplied patients.
        /// </summary>
        private readonly DomainEntityCollection<GroupVisitPatientValue> _patients = new DomainEntityCollection<GroupVisitPatientValue>();

        public GroupVisitAppointmentEntity(IAppointmentFacade facade) 
            : base(facade)
        {
        }

        public GroupVisitAppointmentEntity(Guid apptId, IEnumerable<GroupVisitPatientValue> patients, IAppointmentFacade facade) 
            : base(apptId, facade)
        {
            _patients = new DomainEntityCollection<GroupVisitPatientValue>(patients);
        }

        public AppointmentTypeValue AppointmentType
        {
            get => _appointmentType;
            set
            {
                _appointmentType = value;
                // The check runs on every assignment, so assigning null or a group-visit type
                // clears a violation that an earlier value added.
                EvaluateAppointmentTypeCompatibleWithScheduleType();
            }
        }

        /// <summary>
        /// Gets or sets the ServiceSite
        /// </summary>
        public ServiceSiteValue ServiceSite { get; set; }

        /// <summary>
        /// Gets or sets the Provider
        /// </summary>
        public ProviderValue Provider { get; set; }

        /// <summary>
        /// Gets the patients that will be part of the Group Visit.
        /// </summary>
        public DomainEntityCollection<GroupVisitPatientValue> Patients => _patients;

        protected override void EvaluateAppointmentTypeCompatibleWithScheduleType()
        {
            // A null type counts as compatible, so the violation appears only once a type whose
            // GroupVisit flag is false has been set.
            bool appointmentTypeScheduleTypeValidation = AppointmentType == null || AppointmentType.GroupVisit;

            AddOrRemoveRuleViolation(appointmentTypeScheduleTypeValidation, "Appointment Type is not compatible with Schedule Type. Group Visit appointments must have Group Visit Appointment Types");      
        }

        protected override void EvaluateScheduleTypeIsCompatible()
        {
            // ScheduleType comes from the base entity, and any value other than GroupVisit adds
            // this violation.
            AddOrRemoveRuleViolation(ScheduleType == ScheduleTypes.GroupVisit, "Schedule Type for this appointment must be Group Visit.");
        }
    }
}
