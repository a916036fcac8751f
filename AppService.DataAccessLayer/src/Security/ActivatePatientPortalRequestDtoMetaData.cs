/*
 * Declares validation metadata for a portal activation request: the email address is a required
 * string, and the birth date gets a date-time rule that is explicitly not required.
 */
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using System;

namespace AppService.DataAccessLayer.Security
{
    public class ActivatePatientPortalRequestDtoMetaData : ModelMetadata<ActivatePatientPortalRequestDto>
    {
        public ActivatePatientPortalRequestDtoMetaData(IRequiredFieldsRepository requiredFieldsRepository,
            Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {

        }

        protected override void LoadConstantFields()
        {
            AddRule(x => x.EmailAddress).Config(new Frameworks.Validation.ValidationRules.StringFieldRuleSettings
            {
                IsRequired = true
            });
            // IsRequired = false keeps BirthDate optional, so EmailAddress is the only field this
            // metadata requires.
            AddRule(x => x.BirthDate).Config(new Frameworks.Validation.ValidationRules.DateTimeFieldRuleSettings
            {
                IsRequired = false
            });
        }
    }
}
