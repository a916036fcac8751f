/*
 * Declares the validation metadata for the group visit appointment DTO by reusing the rules
 * already defined on the group visit appointment entity. The constructor passes the entity
 * metadata to the base class as the source to clone from. LoadConstantFields then pairs each DTO
 * member with its entity counterpart, so a rule on an entity property also applies to the matching
 * DTO property. Nested Id members carry a guard on their parent reference, so their rules only
 * come into play when that parent object is present.
 */
using System;
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Values;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.Appointments.GroupVisitAppointments
{
    public class GroupVisitAppointmentDtoModelMetadata : ModelMetadata<GroupVisitAppointmentDto, GroupVisitAppointmentEntity>
    {
        public GroupVisitAppointmentDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<GroupVisitAppointmentEntity> clonedFrom)
            : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        /// <summary>
        /// Each call pairs a DTO member (first lambda) with the entity member whose rule it reuses
        /// (second lambda).
        /// </summary>
        protected override void LoadConstantFields()
        {
            CloneRule(e => e.Calendar, e => e.Calendar);
            // The third lambda limits the Id rule to cases where Calendar is not null, so a
            // missing calendar is judged only by the rule on Calendar itself. The same pattern is
            // used for the other reference members below.
            CloneRule(e => e.Calendar.Id, e => e.Calendar.Id, e => e.Calendar != null);
            CloneRule(e => e.AppointmentType, e => e.AppointmentType);
            CloneRule(e => e.AppointmentType.Id, e => e.AppointmentType.Id, e => e.AppointmentType != null);
            CloneRule(e => e.AppointmentStatus, e => e.AppointmentStatus);
            CloneRule(e => e.AppointmentStatus.Id, e => e.AppointmentStatus.Id, e => e.AppointmentStatus != null);
            // The member names differ on the two sides here: StartDate on the DTO takes the rule
            // of StartDateTime on the entity, and EndDate takes the rule of EndDateTime.
            CloneRule(e => e.StartDate, e => e.StartDateTime);
            CloneRule(e => e.EndDate, e => e.EndDateTime);
            CloneRule(e => e.ServiceSite, e => e.ServiceSite);
            CloneRule(e => e.ServiceSite.Id, e => e.ServiceSite.Id, e => e.ServiceSite != null);
            CloneRule(e => e.Provider, e => e.Provider);
            CloneRule(e => e.Provider.Id, e => e.Provider.Id, e => e.Provider != null);
            CloneRule(e => e.Patients, e => e.Patients);
            CloneRule(e => e.PhoneNumber, e => e.PhoneNumber);
            // PhoneTypeId is cloned through the nullable variant, while PhoneNumber.PhoneNumber
            // below uses plain CloneRule. Both are guarded on PhoneNumber being present.
            CloneNullableRule(e => e.PhoneNumber.PhoneTypeId, e => e.PhoneNumber.PhoneTypeId, e => e.PhoneNumber != null);
            CloneRule(e => e.PhoneNumber.PhoneNumber, e => e.PhoneNumber.PhoneNumber, e => e.PhoneNumber != null);
            CloneRule(e => e.Reason, e => e.Reason);
            CloneRule(e => e.Notes, e => e.Notes);
            // ScheduleType and HandleBlockedSlot go through the struct variant of the clone call
            // rather than CloneRule.
            CloneStructRule(e => e.ScheduleType, e => e.ScheduleType);
            CloneStructRule(e => e.HandleBlockedSlot, e => e.HandleBlockedSlot);
            CloneRule(e => e.FinancialCenter, e => e.FinancialCenter);
            CloneRule(e => e.FinancialCenter.Id, e => e.FinancialCenter.Id, e => e.FinancialCenter != null);
        }
    }
}
