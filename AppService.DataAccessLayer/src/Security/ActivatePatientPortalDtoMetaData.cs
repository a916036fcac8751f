/*
 * Declares validation metadata for portal activation. User name and password are required strings
 * of at least five characters, the client id is a required string, and the web registration id is
 * a required Guid. The base ModelMetadata class receives both repositories, and this subclass only
 * adds its fixed rules.
 */
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using System;

namespace AppService.DataAccessLayer.Security
{
    public class ActivatePatientPortalDtoMetaData : ModelMetadata<ActivatePatientPortalDto>
    {
        public ActivatePatientPortalDtoMetaData(IRequiredFieldsRepository requiredFieldsRepository,
            Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {

        }

        /// <summary>
        /// Each AddRule call binds one property to its settings object. A four-character password,
        /// for example, falls below MinLength 5.
        /// </summary>
        protected override void LoadConstantFields()
        {
            AddRule(x => x.UserName).Config(new Frameworks.Validation.ValidationRules.StringFieldRuleSettings
            {
                MinLength = 5,
                IsRequired = true
            });
            AddRule(x => x.Password).Config(new Frameworks.Validation.ValidationRules.StringFieldRuleSettings
            {
                MinLength = 5,
                IsRequired = true
            });
            AddRule(x => x.ClientId).Config(new Frameworks.Validation.ValidationRules.StringFieldRuleSettings
            {
                IsRequired = true
            });
            AddRule(x => x.WebRegistrationId).Config(new Frameworks.Validation.ValidationRules.GuidFieldRuleSettings
            {
                IsRequired = true
            });
        }
    }
}
