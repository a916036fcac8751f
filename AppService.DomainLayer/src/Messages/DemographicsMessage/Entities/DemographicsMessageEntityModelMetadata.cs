/*
 * Declares the fixed validation rules for demographics messages on top of the base model metadata,
 * which also receives the required-fields repository and a lazily resolved metadata repository.
 * The constant-fields override covers urgency, assigned users, header, survey, patient, subtype,
 * due date and status.
 */
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.DemographicsMessage.Values;
using AppService.Frameworks.Validation.ValidationRules;
using System;

namespace AppService.DomainLayer.Messages.DemographicsMessage.Entities
{
  public class DemographicsMessageEntityModelMetadata : ModelMetadata<DemographicsMessageEntity>
  {
    public DemographicsMessageEntityModelMetadata(
      IRequiredFieldsRepository requiredFieldsRepository, 
      Lazy<IModelMetadataRepository> modelMetadataRepository)
      : base(requiredFieldsRepository, modelMetadataRepository)
    {
    }

    #region Overrides of ModelMetadata<DemographicsMessageEntity>

    /// <summary>
    /// Responsible for all fields that are application specific and not configurable
    /// </summary>
    protected override void LoadConstantFields()
    {
      this.AddRule(x => x.Urgency)
        .Config(new ObjectFieldRuleSettings
        {
          IsRequired = true,
        });

      // The second lambda limits this rule to entities whose Urgency is not null. A null Urgency
      // is left to the required-object rule above.
      this.AddRule(x => x.Urgency.Id, x => x.Urgency != null)
        .Config(new GuidFieldRuleSettings
        {
          IsRequired = true,
        });

      // Assigned users may be missing or may be an empty collection.
      this.AddRule(x => x.AssignedUsers)
        .Config(new EnumerableFieldRuleSettings<AssignedUserValue>
        {
          IsRequired = false,
          AllowsEmpty = true
        });

      // The parameterless demographics entity constructor fills in a default header, so new
      // entities pass this rule unless the header is cleared.
      this.AddRule(e => e.Header)
        .Config(new StringFieldRuleSettings
        {
          IsRequired = true,
        });

      this.AddRule(e => e.DemographicsMessageSurvey)
        .Config(new ObjectFieldRuleSettings
        {
          IsRequired = true,
        });

      // Patient
      this.AddRule(x => x.Patient)
          .Config(new ObjectFieldRuleSettings
          {
            IsRequired = true,
          });

      // This follows the urgency pattern: the Patient Id is checked only when a Patient object is
      // present.
      this.AddRule(x => x.Patient.Id, x => x.Patient != null)
          .Config(new GuidFieldRuleSettings
          {
            IsRequired = true,
          });

      // MessageSubType

      this.AddRule(x => x.MessageSubType)
        .Config(new ObjectFieldRuleSettings
        {
          IsRequired = true,
        });

      // The subtype Id is checked only when a subtype exists, and a null subtype is left to the
      // rule above.
      this.AddRule(x => x.MessageSubType.Id, x => x.MessageSubType != null)
        .Config(new GuidFieldRuleSettings
        {
          IsRequired = true,
        });

      // DueDate

      this.AddRule(x => x.DueDate).Config(new DateTimeFieldRuleSettings
      {
        IsRequired = false
      });

      // Status
      this.AddEnumRule(x => x.Status).Config(new EnumFieldRuleSettings { IsRequired = false });

    }
    #endregion
  }
}
