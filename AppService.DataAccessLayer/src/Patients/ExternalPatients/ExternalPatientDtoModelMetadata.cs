/*
 * Declares validation metadata for the add and edit external-patient DTOs. A generic abstract base
 * registers rules for the fields both DTOs share, and two concrete classes close it over each DTO
 * type. The rules fall into two groups: constant rules, which are always required, and dynamic
 * rules, whose required flag is read from the required-fields repository under the ExternalPatient
 * form. The edit variant adds the hospital round id to the constant group.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;
using System.Linq.Expressions;

namespace AppService.DataAccessLayer.Patients.ExternalPatients
{
    /// <summary>
    /// The constraint to ChangeExternalPatientDto lets the lambdas below reach PatientId, AdmitDate
    /// and the other shared properties for either derived DTO.
    /// </summary>
    public abstract class ChangeExternalPatientDtoModelMetadata<T> : ModelMetadata<T> where T : ChangeExternalPatientDto
    {
        protected ChangeExternalPatientDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        /// <summary>
        /// The IsRequired flag is fixed at true here, so these two ids are required whatever the
        /// repository holds.
        /// </summary>
        protected override void LoadConstantFields()
        {
            AddRule(q => q.PatientId)
               .Config(new GuidFieldRuleSettings()
               {
                   IsRequired = true
               });
            AddRule(q => q.ServiceSiteId)
                .Config(new GuidFieldRuleSettings()
                {
                    IsRequired = true
                });
        }

        /// <summary>
        /// Each lookup passes a form, a field key string and a boolean, and the boolean is true
        /// only for AdmitDate. The keys are string literals, so renaming a DTO property does not
        /// change the key it is looked up by.
        /// </summary>
        protected override void LoadDynamicFields(IRequiredFieldsRepository requiredFieldsRepository)
        {
            AddRule(q => q.AdmitDate)
                .Config(new DateTimeFieldRuleSettings()
                {
                    IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.ExternalPatient, "AdmitDate", true)
                });

            AddRule(q => q.Location)
                .Config(new StringFieldRuleSettings()
                {
                    IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.ExternalPatient, "Location", false)
                });

            AddRule(q => q.Notes)
                .Config(new StringFieldRuleSettings()
                {
                    IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.ExternalPatient, "Notes", false)
                });

            // The lookup key here is "ProviderUid" while the property is ProviderIds. The settings
            // are typed to a Guid sequence to match that property.
            AddRule(q => q.ProviderIds)
                .Config(new EnumerableFieldRuleSettings<Guid>()
                {
                    IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.ExternalPatient, "ProviderUid",false)
                });
        }
    }

    public class AddExternalPatientDtoModelMetadata : ChangeExternalPatientDtoModelMetadata<AddExternalPatientDto>
    {
        public AddExternalPatientDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }
    }

    public class EditExternalPatientDtoModelMetadata : ChangeExternalPatientDtoModelMetadata<EditExternalPatientDto>
    {
        public EditExternalPatientDtoModelMetadata(
            IRequiredFieldsRepository requiredFieldsRepository,
            Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        protected override void LoadConstantFields()
        {
            // Calling the base first keeps PatientId and ServiceSiteId required for edits. Without
            // this call, HospitalRoundId would be the only constant rule on the edit DTO.
            base.LoadConstantFields();

            AddRule(x => x.HospitalRoundId).Config(new GuidFieldRuleSettings() { IsRequired = true });
        }


    }
}
