/*
 * Declares the validation rules for a pharmacy refill message entity by registering field rules in
 * LoadConstantFields on the ModelMetadata base. Most object fields come in pairs: one rule on the
 * object itself, then a rule on its Id with a predicate, so the Id is checked only when the object
 * is present. Later rules make fields required depending on Status and AcceptRefillRequest. So one
 * field can carry several rules, and their predicates decide which ones apply.
 */
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities
{
    public class PharmacyRefillMessageEntityModelMetadata : ModelMetadata<PharmacyRefillMessageEntity>
    {
        /// <summary>
        /// Passes both repositories straight to the base; the constructor adds no rules of its own.
        /// </summary>
        public PharmacyRefillMessageEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        protected override void LoadConstantFields()
        {
            AddRule(x => x.Urgency)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = true
                });

            // The predicate keeps the Id check from dereferencing a null Urgency; a missing
            // Urgency is caught by the required object rule above.
            AddRule(x => x.Urgency.Id, e => e.Urgency != null)
                .Config(new GuidFieldRuleSettings
                {
                    IsRequired = true
                });

            // At least one assigned user is needed, so both a null list and an empty list fail.
            AddRule<IEnumerable<AssignedUserValue>, AssignedUserValue>(x => x.AssignedUsers)
                .Config(new EnumerableFieldRuleSettings<AssignedUserValue>
                {
                    IsRequired = true,
                    AllowsEmpty = false
                });

            AddRule(e => e.Header)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = false,
                });

            AddRule(x => x.Patient)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.Patient.Id, e => e.Patient != null)
                .Config(new GuidFieldRuleSettings
                {
                    IsRequired = true,
                });

            AddRule(x => x.DueDate)
                .Config(new DateTimeFieldRuleSettings
                {
                    IsRequired = false
                });

            AddEnumRule(x => x.Status)
                .Config(new EnumFieldRuleSettings
                {
                    IsRequired = false
                });

            // Body is required, while the Header just above it is optional.
            AddRule(x => x.Body)
                .Config(new StringFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.Provider)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.Provider.Id, e => e.Provider != null)
                .Config(new GuidFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.Pharmacy)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = false
                });

            // Pharmacy itself is optional, but once it is given, its MasterPharmacyId must be set.
            AddRule(x => x.Pharmacy.MasterPharmacyId, e => e.Pharmacy != null)
                .Config(new GuidFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.RefillQuantity)
                .Config(new ShortFieldRuleSettings
                {
                    IsRequired = false,
                });

            AddRule(x => x.DispenseAsWritten)
                .Config(new BoolFieldRuleSettings
                {
                    IsRequired = false,
                });

            // ServiceSite has no rule of its own here, so a missing site passes and only the Id of
            // a present site is checked.
            AddRule(x => x.ServiceSite.Id, e => e.ServiceSite != null)
                .Config(new GuidFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.Visit)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = false
                });

            // This optional rule stands beside the conditional Visit rules further down, which
            // make Visit required for some refill answers.
            AddRule(x => x.Visit.Id, e => e.Visit != null)
                .Config(new GuidFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.CompletionResponseReceiver)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = false
                });

            AddRule(x => x.CompletionResponseReceiver.Id, e => e.CompletionResponseReceiver != null)
                .Config(new GuidFieldRuleSettings
                {
                    IsRequired = true
                });

            // A completed message must carry an answer to the refill request; for other statuses
            // AcceptRefillRequest may stay empty.
            AddRule(x => x.AcceptRefillRequest, y => y.Status == Common.Entities.MessageEntityBase.MessageStatus.Complete)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = true
                });

            // This predicate ignores Status, so choosing DenyWithNew requires a visit medication
            // even before the message is complete.
            AddRule(x => x.VisitMedication, y => y.AcceptRefillRequest.HasValue && y.AcceptRefillRequest.Value == AcceptRefillRequestType.DenyWithNew)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.Visit, y => y.AcceptRefillRequest.HasValue && y.AcceptRefillRequest.Value == AcceptRefillRequestType.DenyWithNew)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = true
                });

            // Example: Status Complete with AcceptRefillRequest Deny needs VisitMedication and
            // Visit here, plus DenyReason and ResponseComment below. Complete with Awaiting skips
            // these two rules, and an empty AcceptRefillRequest never matches them.
            AddRule(x => x.VisitMedication, y => y.Status == Common.Entities.MessageEntityBase.MessageStatus.Complete && y.AcceptRefillRequest.HasValue && y.AcceptRefillRequest.Value != AcceptRefillRequestType.Awaiting)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = true
                });

            // Mirrors the rule above for Visit, so a completed, answered request needs both
            // VisitMedication and Visit.
            AddRule(x => x.Visit, y => y.Status == Common.Entities.MessageEntityBase.MessageStatus.Complete && y.AcceptRefillRequest.HasValue && y.AcceptRefillRequest.Value != AcceptRefillRequestType.Awaiting)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = true
                });

            // A plain Deny must give a deny reason and a response comment; the HasValue check
            // keeps an empty answer from matching.
            AddRule(x => x.DenyReason, y => y.AcceptRefillRequest.HasValue && y.AcceptRefillRequest.Value == AcceptRefillRequestType.Deny)
                .Config(new ObjectFieldRuleSettings
                {
                    IsRequired = true
                });

            AddRule(x => x.ResponseComment, y => y.AcceptRefillRequest.HasValue && y.AcceptRefillRequest.Value == AcceptRefillRequestType.Deny)
              .Config(new StringFieldRuleSettings
              {

                  IsRequired = true
              });
        }
    }
}
