/*
 * Declares the validation rules for CreateModifyDefaultSigDto by extending ModelMetadata, whose
 * constructor receives the required-fields repository and a lazily resolved metadata repository.
 * The LoadConstantFields override registers string rules on three properties, marking Name and
 * Notes as required and ExternalId as not required.
 */
using AppService.Core.Models.FNC.Rx;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;

namespace AppService.DataAccessLayer.FNC
{
    public class DefaultSigDtoMetaData : ModelMetadata<CreateModifyDefaultSigDto>
    {
        public DefaultSigDtoMetaData(IRequiredFieldsRepository requiredFieldsRepository,
           Lazy<IModelMetadataRepository> modelMetadataRepository)
           : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        protected override void LoadConstantFields()
        {
            AddRule(x => x.Name, null)
                    .Config(new StringFieldRuleSettings
                    {
                        IsRequired = true
                    });

            // ExternalId still gets a string rule entry, only with the required flag turned off.
            AddRule(x => x.ExternalId, null)
                    .Config(new StringFieldRuleSettings
                    {
                        IsRequired = false
                    });

            AddRule(x => x.Notes, null)
                    .Config(new StringFieldRuleSettings
                    {
                        IsRequired = true
                    });
        }
    }
}
