/*
 * Declares which validation rules of an event appointment entity also apply to the matching event
 * appointment DTO, so the DTO can be checked with the entity's rules. LoadConstantFields pairs
 * each DTO member with its entity counterpart through the base class's clone helpers. A nested Id
 * member is paired with a condition that its parent object is present.
 */
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.EventAppointments.Entities;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using System;

namespace AppService.DataAccessLayer.Appointments.EventAppointments
{
    /// <summary>
    /// Model metadata class for Event appointment dto.
    /// </summary>
    public class EventAppointmentDtoModelMetadata : ModelMetadata<EventAppointmentDto, EventAppointmentEntity>
    {
        public EventAppointmentDtoModelMetadata(
            IRequiredFieldsRepository requiredFieldsRepository,
            Lazy<IModelMetadataRepository> modelMetadataRepository,
            IModelMetadata<EventAppointmentEntity> clonedFrom)
            : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        { }

        /// <summary>
        /// Some pairs differ in name, so StartDate and EndDate take their rules from StartDateTime
        /// and EndDateTime.
        /// </summary>
        protected override void LoadConstantFields()
        {
            CloneRule(e => e.Calendar, e => e.Calendar);
            // The condition means the Id pairing is only relevant when a Calendar is set; the same
            // pattern holds for AppointmentStatus, PhoneNumber and FinancialCenter.
            CloneRule(e => e.Calendar.Id, e => e.Calendar.Id, e => e.Calendar != null);
            CloneRule(e => e.AppointmentStatus, e => e.AppointmentStatus);
            CloneRule(e => e.AppointmentStatus.Id, e => e.AppointmentStatus.Id, e => e.AppointmentStatus != null);
            CloneRule(e => e.StartDate, e => e.StartDateTime);
            CloneRule(e => e.EndDate, e => e.EndDateTime);
            CloneRule(e => e.PhoneNumber, e => e.PhoneNumber);
            // PhoneTypeId uses the nullable variant, and ScheduleType and HandleBlockedSlot use
            // the struct variant, rather than plain CloneRule.
            CloneNullableRule(e => e.PhoneNumber.PhoneTypeId, e => e.PhoneNumber.PhoneTypeId, e => e.PhoneNumber != null);
            CloneRule(e => e.PhoneNumber.PhoneNumber, e => e.PhoneNumber.PhoneNumber, e => e.PhoneNumber != null);
            CloneRule(e => e.Reason, e => e.Reason);
            CloneRule(e => e.Notes, e => e.Notes);
            CloneStructRule(e => e.ScheduleType, e => e.ScheduleType);
            CloneStructRule(e => e.HandleBlockedSlot, e => e.HandleBlockedSlot);
            CloneRule(e => e.FinancialCenter, e => e.FinancialCenter);
            CloneRule(e => e.FinancialCenter.Id, e => e.FinancialCenter.Id, e => e.FinancialCenter != null);
        }
    }
}
