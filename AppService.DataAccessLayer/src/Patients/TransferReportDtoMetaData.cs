/*
 * Declares validation metadata for transfer report DTOs: each of five string fields (sender and
 * recipient direct mail addresses, document type, subject and message) gets a rule marking it
 * required. The rules are set in LoadConstantFields, and the required-fields and lazily created
 * metadata repositories go to the base class unchanged.
 */
using AppService.Core.Models.PatientPortal;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;

namespace AppService.DataAccessLayer.Patients
{
    public class TransferReportDtoMetaData : ModelMetadata<TransferReportDto>
    {
        public TransferReportDtoMetaData(
            IRequiredFieldsRepository requiredFieldsRepository,
            Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        /// <summary>
        /// All five rules only set IsRequired, with no other string settings, so any other checks
        /// on these fields come from elsewhere.
        /// </summary>
        protected override void LoadConstantFields()
        {
            AddRule(x => x.DirectMailAddressFrom)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.DocumentType)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.DirectMailAddressTo)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.Subject)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.Message)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = true
                });
        }
    }
}
