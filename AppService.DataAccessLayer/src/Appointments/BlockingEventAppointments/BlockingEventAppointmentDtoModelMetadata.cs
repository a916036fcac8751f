/*
 * Copies validation metadata declared on the blocking event appointment entity onto the matching
 * fields of its DTO. The constructor passes the required-fields repository, a lazily resolved
 * metadata repository and the entity metadata being cloned to the base class. LoadConstantFields
 * then pairs each DTO property path with the entity property path it takes its rules from.
 */
using System;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Entities;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.Appointments.BlockingEventAppointments
{
    public class BlockingEventAppointmentDtoModelMetadata : ModelMetadata<BlockingEventAppointmentDto, BlockingEventAppointmentEntity>
    {
        public BlockingEventAppointmentDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<BlockingEventAppointmentEntity> clonedFrom) : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        protected override void LoadConstantFields()
        {
            this.CloneRule<CalendarDto, CalendarValue>(x => x.Calendar, x => x.Calendar);
            // Each nested Id rule is given a condition that its parent value is not null. The same
            // pattern repeats below for type, status, phone number and financial center.
            this.CloneRule(x => x.Calendar.Id, x => x.Calendar.Id, e => e.Calendar != null);

            this.CloneRule<AppointmentTypeDto, AppointmentTypeValue>(x => x.AppointmentType, x => x.AppointmentType);
            this.CloneRule(x => x.AppointmentType.Id, x => x.AppointmentType.Id, e => e.AppointmentType != null);

            this.CloneRule<AppointmentStatusDto, AppointmentStatusValue>(x => x.AppointmentStatus, x => x.AppointmentStatus);
            this.CloneRule(x => x.AppointmentStatus.Id, x => x.AppointmentStatus.Id, e => e.AppointmentStatus != null);

            // The DTO's StartDate and EndDate pair with the entity's StartDateTime and
            // EndDateTime. Because the names differ, both property paths are spelled out.
            this.CloneRule(x => x.StartDate, x => x.StartDateTime);
            this.CloneRule(x => x.EndDate, x => x.EndDateTime);

            this.CloneRule<PhoneNumberDto, PhoneNumberValue>(x => x.PhoneNumber, x => x.PhoneNumber);
            // The phone type id goes through CloneNullableRule rather than CloneRule.
            this.CloneNullableRule(x => x.PhoneNumber.PhoneTypeId, x => x.PhoneNumber.PhoneTypeId, e => e.PhoneNumber != null);
            this.CloneRule(x => x.PhoneNumber.PhoneNumber, x => x.PhoneNumber.PhoneNumber, e => e.PhoneNumber != null);

            this.CloneRule(x => x.Reason, x => x.Reason);
            this.CloneRule(x => x.Notes, x => x.Notes);
            // ScheduleType and HandleBlockedSlot go through the struct variant of the clone call
            // instead of CloneRule.
            this.CloneStructRule(x => x.ScheduleType, x => x.ScheduleType);
            this.CloneStructRule(x => x.HandleBlockedSlot, x => x.HandleBlockedSlot);

            this.CloneRule<FinancialCenterDto, FinancialCenterValue>(x => x.FinancialCenter, x => x.FinancialCenter);
            this.CloneRule(x => x.FinancialCenter.Id, x => x.FinancialCenter.Id, e => e.FinancialCenter != null);
        }
    }
}
