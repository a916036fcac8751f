/*
 * Declares the validation rules for the patient appointment request DTO, linked to the appointment
 * request message entity's metadata. The constructor passes the required-fields repository, the
 * lazily resolved metadata repository and the entity metadata it is cloned from to the
 * ModelMetadata base. LoadConstantFields registers one rule per DTO field. The appointment type,
 * calendar and request time must be present, while the reason may be left out.
 */
using AppService.Core.Models.Patients;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;

namespace AppService.DataAccessLayer.Messages.AppointmentRequestMessage
{
    public class AppointmentRequestDtoModelMetadata :
             ModelMetadata<PatientAppointmentRequestDto, AppointmentRequestMessageEntity>
    {
        public AppointmentRequestDtoModelMetadata(
                IRequiredFieldsRepository requiredFieldsRepository,
                Lazy<IModelMetadataRepository> modelMetadataRepository,
                IModelMetadata<AppointmentRequestMessageEntity> clonedFrom
            ) : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom) { }

        protected override void LoadConstantFields()
        {
            this.AddRule(x => x.AppointmentTypeId).Config(new GuidFieldRuleSettings
            {
                IsRequired = true
            });

            this.AddRule(x => x.CalendarId).Config(new GuidFieldRuleSettings
            {
                IsRequired = true
            });

            // Reason gets a rule even though IsRequired is false, so the field stays in the
            // metadata without being mandatory.
            this.AddRule(x => x.Reason).Config(new StringFieldRuleSettings
            {
                IsRequired = false
            });

            this.AddRule(x => x.RequestDateTime).Config(new DateTimeFieldRuleSettings
            {
                IsRequired = true
            });
        }
    }
}
