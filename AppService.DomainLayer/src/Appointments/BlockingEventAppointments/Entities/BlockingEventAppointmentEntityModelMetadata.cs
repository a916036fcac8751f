/*
 * Adds appointment-type field rules to the common appointment metadata for blocking-event
 * entities. Whether the type is required is read from the required-fields settings for the
 * Appointment form.
 */
using AppService.Core.Models.Common;
using AppService.DomainLayer.Appointments.Common.Entities;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;

namespace AppService.DomainLayer.Appointments.BlockingEventAppointments.Entities
{
    public class BlockingEventAppointmentEntityModelMetadata : AppointmentEntityBaseModelMetadata<BlockingEventAppointmentEntity>
    {
        public BlockingEventAppointmentEntityModelMetadata(
            IRequiredFieldsRepository requiredFieldsRepository,
            Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository) { }

        protected override void LoadDynamicFields(IRequiredFieldsRepository requiredFieldsRepository)
        {
            base.LoadDynamicFields(requiredFieldsRepository);

            // Two rules use the same AppointmentTypeUid setting, each passing false as the last
            // argument. The first covers the object itself. The second covers its Id and applies
            // only when a type is present, so a null type is never dereferenced.
            AddRule(e => e.AppointmentType)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "AppointmentTypeUid", false)
                });

            AddRule(e => e.AppointmentType.Id, e => e.AppointmentType != null)
                .Config(new GuidFieldRuleSettings
                {
                    IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "AppointmentTypeUid", false)
                });
        }
    }
}
