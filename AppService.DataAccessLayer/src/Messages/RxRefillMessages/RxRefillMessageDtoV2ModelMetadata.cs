/*
 * Copies validation rules from the refill-message entity's metadata onto the V2 refill DTO, one
 * DTO member paired with one entity member at a time. The constructor hands the entity metadata
 * and both repositories to the ModelMetadata base. LoadConstantFields makes every pairing through
 * base Clone helpers. Each nested Id pairing adds a third lambda that tests its parent reference
 * for null.
 */
using System;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.RxRefill;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.Messages.RxRefillMessages
{
    public class RxRefillMessageDtoV2ModelMetadata : ModelMetadata<RxRefillMessageDtoV2, RxRefillMessageEntity>
    {
        /// <summary>
        /// Arguments reach the base constructor in a different order, with baseMetadata last. Lazy
        /// means the metadata repository is only resolved when its Value is first read.
        /// </summary>
        public RxRefillMessageDtoV2ModelMetadata(
            IModelMetadata<RxRefillMessageEntity> baseMetadata,
            IRequiredFieldsRepository requiredFieldsRepository,
            Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository, baseMetadata)
        {
        }

        protected override void LoadConstantFields()
        {
            base.CloneRule(
                e => e.Urgency,
                e => e.Urgency);

            // The third lambda checks e.Urgency != null. The same parent-not-null test repeats for
            // every nested Id pairing below: Patient, MessageSubType, Provider, Pharmacy,
            // ServiceSite and Visit.
            base.CloneRule(
                e => e.Urgency.Id,
                e => e.Urgency.Id,
                e => e.Urgency != null);

            // AssignedUsers goes through the enumerable helper, as Medications does further down,
            // not through plain CloneRule.
            base.CloneEnumerableRule(
                e => e.AssignedUsers,
                e => e.AssignedUsers);

            base.CloneRule(
                e => e.Header,
                e => e.Header);

            base.CloneRule(
                e => e.Patient,
                e => e.Patient);

            base.CloneRule(
                e => e.Patient.Id,
                e => e.Patient.Id,
                e => e.Patient != null);

            base.CloneRule(
                e => e.MessageSubType,
                e => e.MessageSubType);

            base.CloneRule(
                e => e.MessageSubType.Id,
                e => e.MessageSubType.Id,
                e => e.MessageSubType != null);

            // DueDate and DispenseAsWritten use CloneNullableRule, Status uses CloneStructRule,
            // and the remaining single members use CloneRule. Changing a member's type may
            // therefore require changing which helper is called.
            base.CloneNullableRule(
                e => e.DueDate,
                e => e.DueDate);

            base.CloneStructRule(
                e => e.Status,
                e => e.Status);

            base.CloneRule(
                e => e.Body,
                e => e.Body);

            base.CloneRule(
                e => e.Provider,
                e => e.Provider);

            base.CloneRule(
                e => e.Provider.Id,
                e => e.Provider.Id,
                e => e.Provider != null);

            base.CloneRule(
                e => e.Pharmacy,
                e => e.Pharmacy);

            base.CloneRule(
                e => e.Pharmacy.Id,
                e => e.Pharmacy.Id,
                e => e.Pharmacy != null);

            base.CloneRule(
                e => e.RefillQuantity,
                e => e.RefillQuantity);

            base.CloneNullableRule(
                e => e.DispenseAsWritten,
                e => e.DispenseAsWritten);

            base.CloneRule(
                e => e.ServiceSite,
                e => e.ServiceSite);

            base.CloneRule(
                e => e.ServiceSite.Id,
                e => e.ServiceSite.Id,
                e => e.ServiceSite != null);

            base.CloneRule(
                e => e.Visit,
                e => e.Visit);

            base.CloneRule(
                e => e.Visit.Id,
                e => e.Visit.Id,
                e => e.Visit != null);

            base.CloneEnumerableRule(
                e => e.Medications,
                e => e.Medications);

            base.CloneRule(
                e => e.CompletionResponseReceiver,
                e => e.CompletionResponseReceiver);

            // This is the only pairing whose two selectors name different members, UserId and Id.
            // Every other pairing uses the same path on both sides. The guard still checks
            // CompletionResponseReceiver for null.
            base.CloneRule(
                e => e.CompletionResponseReceiver.UserId,
                e => e.CompletionResponseReceiver.Id,
                e => e.CompletionResponseReceiver != null);
        }
    }
}
