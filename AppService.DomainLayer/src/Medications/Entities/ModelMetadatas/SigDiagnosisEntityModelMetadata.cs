/*
 * Declares the validation rules for each field of a sig diagnosis entity by overriding
 * LoadConstantFields, which registers one rule per property through AddRule and Config. Every
 * settings object is created with no properties set, so each field gets only the defaults of its
 * field-type settings class: Guid, string, integer, long, bool or DateTime.
 */
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DomainLayer.Medications.Entities.ModelMetadatas
{
	public class SigDiagnosisEntityModelMetadata : ModelMetadata<SigDiagnosisEntity>
	{
		/// <summary>
		/// Adds nothing of its own and passes both repositories straight to the base class; the
		/// metadata repository stays wrapped in Lazy exactly as received.
		/// </summary>
		public SigDiagnosisEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository,
			System.Lazy<IModelMetadataRepository> modelMetadataRepository)
			: base(requiredFieldsRepository, modelMetadataRepository)
		{ }

		/// <summary>
		/// Covers eleven properties. No rule here sets IsRequired, a length or a range, so
		/// tightening a field means filling in the empty initializer of that rule.
		/// </summary>
		protected override void LoadConstantFields()
		{
			// SigDiagnoseEntity SigId Config 

			AddRule(e => e.SigId).Config(new AppService.Frameworks.Validation.ValidationRules.GuidFieldRuleSettings()
			{

			});

			// SigDiagnoseEntity DiagnoseId Config 

			AddRule(e => e.DiagnosisId).Config(new AppService.Frameworks.Validation.ValidationRules.GuidFieldRuleSettings()
			{

			});

			// SigDiagnoseEntity Icd9Code Config 

			AddRule(e => e.Icd9Code).Config(new AppService.Frameworks.Validation.ValidationRules.StringFieldRuleSettings()
			{

			});

			// SigDiagnoseEntity Icd10Code Config 

			AddRule(e => e.Icd10Code).Config(new AppService.Frameworks.Validation.ValidationRules.StringFieldRuleSettings()
			{

			});

			// SigDiagnoseEntity Description Config 

			AddRule(e => e.Description).Config(new AppService.Frameworks.Validation.ValidationRules.StringFieldRuleSettings()
			{

			});

			// SigDiagnoseEntity DisplayOrder Config 

			AddRule(e => e.DisplayOrder).Config(new AppService.Frameworks.Validation.ValidationRules.IntegerFieldRuleSettings()
			{

			});

			// SigDiagnoseEntity SnomedCtConceptId Config 

			AddRule(e => e.SnomedCtConceptId).Config(new AppService.Frameworks.Validation.ValidationRules.LongFieldRuleSettings()
			{

			});

			// SigDiagnoseEntity Inactive Config 

			AddRule(e => e.Inactive).Config(new AppService.Frameworks.Validation.ValidationRules.BoolFieldRuleSettings()
			{

			});

			// SigDiagnoseEntity Deleted Config 

			AddRule(e => e.Deleted).Config(new AppService.Frameworks.Validation.ValidationRules.BoolFieldRuleSettings()
			{

			});

			// SigDiagnoseEntity LastModifiedBy Config 

			AddRule(e => e.LastModifiedBy).Config(new AppService.Frameworks.Validation.ValidationRules.GuidFieldRuleSettings()
			{

			});

			// SigDiagnoseEntity LastModifiedDate Config 

			AddRule(e => e.LastModifiedDate).Config(new AppService.Frameworks.Validation.ValidationRules.DateTimeFieldRuleSettings()
			{

			});
		}
	}
}
