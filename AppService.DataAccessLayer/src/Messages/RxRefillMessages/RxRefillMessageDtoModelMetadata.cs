/*
 * Builds validation metadata for RxRefillMessageDto by pairing its members with those of
 * RxRefillMessageEntity, using the entity metadata passed to the constructor. The base class calls
 * LoadConstantFields, and each Clone call in it links one DTO member expression to one entity
 * member expression.
 */
using System;
using AppService.Core.Models.Messages.RxRefill;
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.Messages.RxRefillMessages
{
    public class RxRefillMessageDtoModelMetadata :
                                    ModelMetadata<RxRefillMessageDto, RxRefillMessageEntity>
    {
        /// <summary>
        /// The entity metadata goes to the base as its last argument. The model metadata repository
        /// is wrapped in Lazy, so building this class does not resolve it.
        /// </summary>
        public RxRefillMessageDtoModelMetadata(IModelMetadata<RxRefillMessageEntity> baseMetadata,
                                               IRequiredFieldsRepository requiredFieldsRepository,
                                               Lazy<IModelMetadataRepository> modelMetadataRepository) :
            base(requiredFieldsRepository, modelMetadataRepository, baseMetadata)
        {
        }

        /// <summary>
        /// In every call the first expression selects the DTO member and the second selects the
        /// entity member.
        /// </summary>
        protected override void LoadConstantFields()
        {
            CloneRule(d => d.Urgency, e => e.Urgency);

            // Each reference member is paired twice: once for the member itself and once for its
            // Id. The Id call adds a predicate that requires the parent to be non-null.
            CloneRule(e => e.Urgency.Id, e => e.Urgency.Id, e => e.Urgency != null);
            CloneEnumerableRule(e => e.AssignedUsers, e => e.AssignedUsers);
            CloneRule(e => e.Header, e => e.Header);
            
            CloneRule(e => e.Patient, e => e.Patient);
            CloneRule(e => e.Patient.Id, e => e.Patient.Id, e => e.Patient != null);

            CloneRule(e => e.MessageSubType, e => e.MessageSubType);
            CloneRule(e => e.MessageSubType.Id, e => e.MessageSubType.Id, e => e.MessageSubType != null);

            CloneNullableRule(e => e.DueDate, e => e.DueDate);
            CloneStructRule(e => e.Status, e => e.Status);
            CloneRule(e => e.Body, e => e.Body);
            CloneRule(e => e.Provider, e => e.Provider);
            CloneRule(e => e.Provider.Id, e => e.Provider.Id, e => e.Provider != null);

            CloneRule(e => e.Pharmacy, e => e.Pharmacy);
            CloneRule(e => e.Pharmacy.Id, e => e.Pharmacy.Id, e => e.Pharmacy != null);

            CloneRule(e => e.RefillQuantity, e => e.RefillQuantity);
            CloneNullableRule(e => e.DispenseAsWritten, e => e.DispenseAsWritten);
            CloneRule(e => e.ServiceSite, e => e.ServiceSite);
            CloneRule(e => e.ServiceSite.Id, e => e.ServiceSite.Id, e => e.ServiceSite != null);

            CloneRule(e => e.Visit, e => e.Visit);
            CloneRule(e => e.Visit.Id, e => e.Visit.Id, e => e.Visit != null);


            CloneEnumerableRule(e => e.Medications, e => e.Medications);

            CloneRule(e => e.CompletionResponseReceiver, e => e.CompletionResponseReceiver);
            // The DTO's UserId is paired with the entity's Id, not with a member of the same name.
            CloneRule(e => e.CompletionResponseReceiver.UserId, e => e.CompletionResponseReceiver.Id,
                      e => e.CompletionResponseReceiver != null);
        }
    }
}
