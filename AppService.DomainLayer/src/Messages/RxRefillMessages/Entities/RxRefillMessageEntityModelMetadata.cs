/*
 * Declares the validation rules for an Rx refill message entity, one rule per property, each
 * configured with a settings object that says whether the value is required. The constructor only
 * hands both repositories to the base class; the rules themselves are added in LoadConstantFields.
 * Object-valued properties get two rules: one for the object and one for its Id. The Id rule
 * carries a predicate that is true only when the parent object is non-null, and its Id is marked
 * required.
 */
namespace AppService.DomainLayer.Messages.RxRefillMessages.Entities
{
    using System.Linq;

    using AppService.DomainLayer.Messages.Common.Entities;
    using AppService.DomainLayer.Messages.Common.Values;
    using AppService.DomainLayer.Messages.RxRefillMessages.Values;
    using AppService.DomainLayer.Visits.Values;
    using AppService.Frameworks.Validation.ModelMetadata;
    using AppService.Frameworks.Validation.Repositories;
    using AppService.Frameworks.Validation.ValidationRules;

    /// <summary>
    /// An instance of RxRefillMessageEntityModelMetadata
    /// </summary>
    public class RxRefillMessageEntityModelMetadata : ModelMetadata<RxRefillMessageEntity>
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="requiredFieldsRepository">Repostitory for required fields</param>
        /// <param name="modelMetadataRepository">Repository of model metadata</param>
        public RxRefillMessageEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, System.Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        /// <inheritdoc />
        protected override void LoadConstantFields()
        {
            // Urgency must be present. The next rule's predicate ties the Id requirement to an
            // Urgency that actually exists.
            this.AddRule(x => x.Urgency, null).Config(new ObjectFieldRuleSettings { IsRequired = true });
            this.AddRule(x => x.Urgency.Id, e => e.Urgency != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            // AssignedUsers must be present and non-empty. Medications further down must also be
            // present, but it is allowed to be an empty collection.
            this.AddRule(x => x.AssignedUsers, null).Config(new EnumerableFieldRuleSettings<AssignedUserValue> { IsRequired = true, AllowsEmpty = false });
            this.AddRule(e => e.Header, null).Config(new StringFieldRuleSettings { IsRequired = false });
            // Patient may be left out entirely, but once it is set, its Id is required.
            this.AddRule(x => x.Patient, null).Config(new ObjectFieldRuleSettings { IsRequired = false });
            this.AddRule(x => x.Patient.Id, e => e.Patient != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            this.AddRule(x => x.MessageSubType, null).Config(new ObjectFieldRuleSettings { IsRequired = false });
            this.AddRule(x => x.MessageSubType.Id, e => e.MessageSubType != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            this.AddRule(x => x.DueDate, null).Config(new DateTimeFieldRuleSettings { IsRequired = false });
            // Status is an enum, so it is registered through AddEnumRule instead of AddRule.
            this.AddEnumRule(x => x.Status, null).Config(new EnumFieldRuleSettings { IsRequired = false });
            this.AddRule(x => x.Body, null).Config(new StringFieldRuleSettings { IsRequired = true });
            this.AddRule(x => x.Provider, null).Config(new ObjectFieldRuleSettings { IsRequired = true });
            this.AddRule(x => x.Provider.Id, e => e.Provider != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            this.AddRule(x => x.Pharmacy, null).Config(new ObjectFieldRuleSettings { IsRequired = false });
            this.AddRule(x => x.Pharmacy.Id, e => e.Pharmacy != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            this.AddRule(x => x.RefillQuantity, null).Config(new ShortFieldRuleSettings { IsRequired = false });
            this.AddRule(x => x.DispenseAsWritten, null).Config(new BoolFieldRuleSettings { IsRequired = false });
            // The predicate is true when the status is Complete, or when any medication carries a
            // VisitMedication. For example, with status not Complete and Medications null, the
            // predicate is false. With one medication that has a VisitMedication, it is true.
            this.AddRule(x => x.ServiceSite, x => (x.Status == MessageEntityBase.MessageStatus.Complete || (x.Medications != null && x.Medications.Any(y => y.VisitMedication != null)))).Config(new ObjectFieldRuleSettings { IsRequired = true });
            this.AddRule(x => x.ServiceSite.Id, e => e.ServiceSite != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            this.AddRule(x => x.Visit, null).Config(new ObjectFieldRuleSettings { IsRequired = false });
            this.AddRule(x => x.Visit.Id, e => e.Visit != null).Config(new GuidFieldRuleSettings { IsRequired = true });
            // The collection itself is required, but zero items are accepted. Items are typed as
            // IRxRefillMedicationItem.
            this.AddRule(x => x.Medications, null).Config(new EnumerableFieldRuleSettings<IRxRefillMedicationItem> { IsRequired = true, AllowsEmpty = true });
            this.AddRule(x => x.CompletionResponseReceiver, null).Config(new ObjectFieldRuleSettings { IsRequired = false });
            // CompletionResponseReceiver is optional, but once it is set, its Id is required.
            this.AddRule(x => x.CompletionResponseReceiver.Id, e => e.CompletionResponseReceiver != null).Config(new GuidFieldRuleSettings { IsRequired = true });
        }
    }
}
