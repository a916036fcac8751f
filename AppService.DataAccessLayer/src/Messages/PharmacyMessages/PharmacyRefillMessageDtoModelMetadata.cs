/*
 * Declares the validation rules for the pharmacy refill message DTO. They are layered on the
 * entity metadata passed in as baseMetadata and are backed by the required-fields and metadata
 * repositories. The one constant rule ties whether pharmacy comments are required to the value of
 * the accept-refill flag.
 */
using AppService.Core.Models.Messages.PharmacyRefill;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using System;

namespace AppService.DataAccessLayer.Messages.PharmacyMessages
{
    public class PharmacyRefillMessageDtoModelMetadata : ModelMetadata<PharmacyRefillMessageDto, PharmacyRefillMessageEntity>
    {
        public PharmacyRefillMessageDtoModelMetadata(IModelMetadata<PharmacyRefillMessageEntity> baseMetadata,
            IRequiredFieldsRepository requiredFieldsRepository,
            Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository, baseMetadata)
        {
        }

        protected override void LoadConstantFields()
        {
            // The second lambda is the rule's condition. GetValueOrDefault(-1) turns a null
            // AcceptRefillRequest into -1, so PharmacyComments is required unless the flag is
            // exactly 1. For example, null gives -1 and 0 gives 0, so both require a comment,
            // while 1 does not.
            AddRule(e => e.PharmacyComments, e => e.AcceptRefillRequest.GetValueOrDefault(-1) != 1)
                .Config(new()
                {
                    IsRequired = true
                });
        }
    }
}
