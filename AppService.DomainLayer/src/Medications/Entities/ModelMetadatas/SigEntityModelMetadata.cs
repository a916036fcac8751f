/*
 * Declares the validation rules for a sig entity, mostly by registering a settings object per
 * property in LoadConstantFields. The drug, diagnoses, instructions and prescribing provider are
 * marked required. The instructions and problems collections also get the metadata of their
 * element types. String length limits for AuthorCode, Initials, LotNumber and DrugWaste come from
 * the shared "MedicationSIG" entity map rather than from constants. All four business dates share
 * a fixed allowed range; the created and last-modified dates get no bounds.
 */
using System;
using AppService.DomainLayer.Medications.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using Neo.Core.Util;

namespace AppService.DomainLayer.Medications.Entities.ModelMetadatas
{
	public class SigEntityModelMetadata : ModelMetadata<SigEntity>
	{
		/// <summary>
		/// Upper bound of the shared date range, used as Maximum for StartDate, StopDate,
		/// ExpirationDate and AdministeredDate.
		/// </summary>
		private static readonly DateTime DefaultMaxDate = new DateTime(9998, 12, 31);
		/// <summary>
		/// Lower bound of that range: for example, a StartDate of 1899-12-31 lies below it.
		/// </summary>
		private static readonly DateTime DefaultMinDate = new DateTime(1900, 1, 1);

		public SigEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository,
			Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository,
			modelMetadataRepository)
		{
		}

		protected override void LoadConstantFields()
		{
			// Uses the generic ObjectFieldRuleSettings typed to DrugValue, whereas
			// PrescribingProvider below uses the non-generic form.
			AddRule(e => e.Drug).Config(new ObjectFieldRuleSettings<DrugValue> {IsRequired = true});

			// The diagnoses collection must be present but may have zero elements; this rule sets
			// no ElementMetadata.
			AddRule<DomainEntityCollection<SigDiagnosisEntity>, SigDiagnosisEntity>(e => e.Diagnoses)
				.Config(new EnumerableFieldRuleSettings<SigDiagnosisEntity>
				{
					IsRequired = true,
					AllowsEmpty = true
				});

			// Element metadata comes from GetModelMetadata for the instruction entity type, so the
			// collection rule carries that type's rules for its elements.
			AddRule<DomainEntityCollection<SigInstructionsEntity>, SigInstructionsEntity>(e => e.Instructions)
				.Config(new EnumerableFieldRuleSettings<SigInstructionsEntity>
				{
					IsRequired = true,
					ElementMetadata = GetModelMetadata<SigInstructionsEntity>(),
					AllowsEmpty = true
				});

			// The only collection marked not required; when it is present it may be empty and
			// carries the problem entity's metadata for its elements.
			AddRule<DomainEntityCollection<SigProblemEntity>, SigProblemEntity>(e => e.Problems)
				.Config(new EnumerableFieldRuleSettings<SigProblemEntity>
				{
					IsRequired = false,
					AllowsEmpty = true,
					ElementMetadata = GetModelMetadata<SigProblemEntity>()
				});

			AddRule(e => e.PrescribingProvider).Config(new ObjectFieldRuleSettings {IsRequired = true});

			// The lengths below are read from the shared factory's map each time rules are loaded,
			// so they follow that map instead of being fixed in this class.
			var entityMap = DefaultEntityMapFactory.SharedInstance.GetMap("MedicationSIG");

			var authorCodeMaxLength = entityMap.GetPropertyMaxSize("AuthorCode");
			var initialsMaxLength = entityMap.GetPropertyMaxSize("Initials");
			var lotNumberMaxLength = entityMap.GetPropertyMaxSize("LotNumber");
			// Uses nameof, so renaming the DrugWaste property also changes the key looked up in
			// the map; the other three keys are literal strings.
			var drugWasteMaxLength = entityMap.GetPropertyMaxSize(nameof(SigEntity.DrugWaste));

			// The only string rule that sets MinLength and IsRequired explicitly: it is optional,
			// and an empty value meets the zero minimum.
			AddRule(e => e.AuthorCode).Config(new StringFieldRuleSettings
			{
				IsRequired = false,
				MinLength = 0,
				MaxLength = authorCodeMaxLength
			});

			// Name, Route, FullText, ReasonForOverride and DrugScreeningResult get default string
			// settings with no length limit set here.
			AddRule(e => e.Name).Config(new StringFieldRuleSettings());

			AddRule(e => e.Pharmacy).Config(new ObjectFieldRuleSettings());

			AddRule(e => e.UnitOfMeasure).Config(new ObjectFieldRuleSettings());

			AddRule(e => e.StartDate).Config(new DateTimeFieldRuleSettings
			{
				Minimum = DefaultMinDate,
				Maximum = DefaultMaxDate
			});

			AddRule(e => e.StopDate).Config(new DateTimeFieldRuleSettings
			{
				Minimum = DefaultMinDate,
				Maximum = DefaultMaxDate
			});

			AddRule(e => e.DispenseAsWritten).Config(new BoolFieldRuleSettings());

			AddRule(e => e.IsSampleGiven).Config(new BoolFieldRuleSettings());

			AddRule(e => e.IsMaintenanceDrug).Config(new BoolFieldRuleSettings());

			AddRule(e => e.IncludeMonograph).Config(new BoolFieldRuleSettings());

			AddRule(e => e.IsAdministered).Config(new BoolFieldRuleSettings());

			AddRule(e => e.IsRefill).Config(new BoolFieldRuleSettings());

			AddRule(e => e.IsRevised).Config(new BoolFieldRuleSettings());

			AddRule(e => e.IsBririren).Config(new BoolFieldRuleSettings());

			AddRule(e => e.RefillQuantity).Config(new ShortFieldRuleSettings());

			AddRule(e => e.Route).Config(new StringFieldRuleSettings());

			AddRule(e => e.IsComplexSig).Config(new BoolFieldRuleSettings());

			AddRule(e => e.FullText).Config(new StringFieldRuleSettings());

			AddRule(e => e.ReasonForOverride).Config(new StringFieldRuleSettings());

			AddRule(e => e.DrugScreeningResult).Config(new StringFieldRuleSettings());

			// Sets only MaxLength from the map; required-ness and minimum length keep the settings
			// defaults, as for Initials.
			AddRule(e => e.LotNumber).Config(new StringFieldRuleSettings
			{
				MaxLength = lotNumberMaxLength
			});

			AddRule(e => e.Initials).Config(new StringFieldRuleSettings
			{
				MaxLength = initialsMaxLength
			});

			AddRule(e => e.ExpirationDate).Config(new DateTimeFieldRuleSettings
			{
				Minimum = DefaultMinDate,
				Maximum = DefaultMaxDate
			});

			AddRule(e => e.AdministeredDate).Config(new DateTimeFieldRuleSettings
			{
				Minimum = DefaultMinDate,
				Maximum = DefaultMaxDate
			});

			// The audit fields below set no bounds, so CreatedDate and LastModifiedDate are not
			// held to the 1900 to 9998 range.
			AddRule(e => e.CreatedById).Config(new GuidFieldRuleSettings());

			AddRule(e => e.CreatedDate).Config(new DateTimeFieldRuleSettings());

			AddRule(e => e.IsUserDefined).Config(new BoolFieldRuleSettings());

			AddRule(e => e.LastModifiedBy).Config(new GuidFieldRuleSettings());

			AddRule(e => e.LastModifiedDate).Config(new DateTimeFieldRuleSettings());

			AddRule(e => e.MedicationConsent).Config(new ObjectFieldRuleSettings());
			
			// The limit is read from the map with the property's own name as the key.
			AddRule(e => e.DrugWaste).Config(new StringFieldRuleSettings
			{
				MaxLength = drugWasteMaxLength
			});
		}
	}
}
