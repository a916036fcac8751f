using AppService.Core.Models.Common;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Patients;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.Medication
{
    public partial class DosingConditionDto
    {
        public partial class DosingSuggestionDto
        {
            public MedicationActionDto Action { get; set; }
            public MedicationBririrenReasonDto BririrenReason { get; set; }
            public string Description { get; set; }
            public int? Duration { get; set; }
            public string EndText { get; set; }
            public MedicationFrequencyDto Frequency { get; set; }
            public string PostAction { get; set; }
            public string PostBririren { get; set; }
            public string PostDosage { get; set; }
            public string PostFrequency { get; set; }
            public string PostRoute { get; set; }
            public string PostUnits { get; set; }
            public bool PrescribeAsNeeded { get; set; }
            public string Quantity { get; set; }
            public string StartText { get; set; }
            public MedicationUnitDto Units { get; set; }
        }
    }

    public partial class DrugScreeningResultDto
    {
        public partial class ActXMessagesDto
        {
            public string Alerts { get; set; }

            public partial class MedicationAlert
            {
            }
        }

        public partial class AllergyDto
        {
            public string UserDefinedDrugAllergies { get; set; }
        }

        public partial class DuplicateIngredientDto
        {
        }

        public partial class DuplicateTherapyDto
        {
        }

        public partial class FDBVersionDto
        {
            public string Copyright { get; set; }
            public DateTime DrugDbIssueDate { get; set; }
            public string ExpirationWarning { get; set; }
            public string NumberOfDaysExpired { get; set; }
            public string VersionInformation { get; set; }
        }

        public partial class GeriatricScreeningDto
        {
        }

        public partial class InteractionDto
        {
            public List<MessageDto> Messages { get; set; }
            public string ScreenMessages { get; set; }

            public partial class DdimScreenResultDto
            {
            }
        }

        public partial class LactationScreeningDto
        {
        }

        public partial class MedicalConditionDto
        {
            public List<MessageDto> Messages { get; set; }
            public string ScreenMessages { get; set; }

            public partial class ScreenMessageDto
            {
            }
        }

        public partial class NewDrugDto
        {
            public string DrugName { get; set; }
            public bool IsUserDefined { get; set; }
        }

        public partial class PediatricScreeningDto
        {
        }

        public partial class PregnancyMessagesDto
        {
        }

        public partial class ScreeningCategoryResultDto
        {
        }
    }

    public partial class NddDrugScreeningResultDto
    {
        public partial class ActXScreeningDto
        {
        }

        public partial class ActXWarningDto
        {
            public string ExtendedSummary { get; set; }
            public string MedicationName { get; set; }
            public string Seriousness { get; set; }
            public string ShortSummary { get; set; }
        }

        public partial class AllergyScreeningDto
        {
        }

        public partial class AllergyWarningDto
        {
            public string AllergenName { get; set; }
            public string CrossSensitivity { get; set; }
            public string InactiveIngredient { get; set; }
            public string Ingredient { get; set; }
            public string MedicationName { get; set; }
            public string SpecificAllergenGroup { get; set; }
        }

        public partial class DuplicateIngredientScreeningDto
        {
        }

        public partial class DuplicateIngredientWarningDto
        {
            public string FirstMedicationName { get; set; }
            public string IngredientList { get; set; }
            public int IngredientListCount { get; set; }
            public string SecondMedicationName { get; set; }
        }

        public partial class DuplicateTherapyScreeningDto
        {
        }

        public partial class DuplicateTherapyWarningDto
        {
            public string ClassDescription { get; set; }
            public string FirstMedicationName { get; set; }
            public string SecondMedicationName { get; set; }
        }

        public partial class FindingDto
        {
        }

        public partial class FindingSeverityDto
        {
            public string Description { get; set; }
            public int NormalizedSeverity { get; set; }
            public SeverityDto Severity { get; set; }
            public string ShortDescription { get; set; }
        }

        public partial class GeriatricFindingDto
        {
            public string DrugListNames { get; set; }
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            public FindingSeverityDto Severity { get; set; }
        }

        public partial class GeriatricScreeningDto
        {
        }

        public partial class InteractionFindingDto
        {
            public string Description { get; set; }
            public string Effects { get; set; }
            public string FirstMedicationName { get; set; }
            public string SecondMedicationName { get; set; }
            public FindingSeverityDto Severity { get; set; }
        }

        public partial class InteractionScreeningDto
        {
        }

        public partial class LactationFindingDto
        {
            public string Description { get; set; }
            public string EffectsOnInfant { get; set; }
            public string ExcretionPotential { get; set; }
            public string MedicationName { get; set; }
            public FindingSeverityDto Severity { get; set; }
            public string SeverityDescription { get; set; }
        }

        public partial class LactationScreeningDto
        {
        }

        public partial class MedicalConditionFindingDto
        {
            public string DiseaseDescription { get; set; }
            public string FdbDescription { get; set; }
            public string MedicationName { get; set; }
            public FindingSeverityDto Severity { get; set; }
        }

        public partial class MedicalConditionScreeningDto
        {
        }

        public partial class PediatricFindingDto
        {
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            public FindingSeverityDto Severity { get; set; }
        }

        public partial class PediatricScreeningDto
        {
        }

        public partial class PregnancyFindingDto
        {
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            public FindingSeverityDto Severity { get; set; }
        }

        public partial class PregnancyScreeningDto
        {
        }

        public partial class ProspectiveDrugDto
        {
            public bool IsUserDefined { get; set; }
            public string Name { get; set; }
        }

        public partial class ScreeningResultDto<T>
        {
            public List<T> Findings { get; set; }
            public SeverityDto OverallSeverity { get; set; }
        }

        public partial class SeverityDto
        {
            public int NormalizedSeverity { get; set; }
            public string Severity { get; set; }
            public string ShortDescription { get; set; }
        }

        public partial class UserDefinedAllergyScreeningDto
        {
        }

        public partial class UserDefinedAllergyWarningDto
        {
            public string AllergyName { get; set; }
        }

        public partial class UserDefinedMedicationScreeningDto
        {
        }

        public partial class UserDefinedMedicationWarningDto
        {
            public string MedicationName { get; set; }
        }

        public partial class WarningScreeningResultDto<T>
        {
            public int OverallSeverityLevel { get; set; }
            public List<T> Warnings { get; set; }
        }
    }

    public partial class NddDrugScreeningResults
    {
        public partial class ActXScreening
        {
        }

        public partial class ActXWarning
        {
            public string ExtendedSummary { get; set; }
            public string MedicationName { get; set; }
            public string Seriousness { get; set; }
            public string ShortSummary { get; set; }
        }

        public partial class AllergyScreening
        {
        }

        public partial class AllergyWarning
        {
            public string AllergenName { get; set; }
            public string CrossSensitivity { get; set; }
            public string InactiveIngredient { get; set; }
            public string Ingredient { get; set; }
            public string MedicationName { get; set; }
            public string SpecificAllergenGroup { get; set; }
            public string UserDefinedDrugAllergies { get; set; }
        }

        public partial class BaseFinding
        {
        }

        public partial class BaseScreening<T>
        {
            public List<FindingDto> Findings { get; set; }
        }

        public partial class BaseWarningScreening<T>
        {
            public int OverallSeverityLevel { get; set; }
            public List<string> Warnings { get; set; }
        }

        public partial class DuplicateIngredientScreening
        {
        }

        public partial class DuplicateIngredientWarning
        {
            public string FirstMedicationName { get; set; }
            public string IngredientList { get; set; }
            public int IngredientListCount { get; set; }
            public string SecondMedicationName { get; set; }
        }

        public partial class DuplicateTherapyScreening
        {
        }

        public partial class DuplicateTherapyWarning
        {
            public string ClassDescription { get; set; }
            public string FirstMedicationName { get; set; }
            public string SecondMedicationName { get; set; }
        }

        public partial class FindingSeverity
        {
            public string Description { get; set; }
            public string NormalizedSeverity { get; set; }
            public SeverityDto Severity { get; set; }
            public string ShortDescription { get; set; }
        }

        public partial class GeriatricFinding
        {
            public string DrugListNames { get; set; }
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            public SeverityDto Severity { get; set; }
        }

        public partial class GeriatricScreening
        {
        }

        public partial class InteractionFinding
        {
            public string Description { get; set; }
            public string Effects { get; set; }
            public string FirstMedicationName { get; set; }
            public string SecondMedicationName { get; set; }
            public SeverityDto Severity { get; set; }
        }

        public partial class InteractionScreening
        {
        }

        public partial class LactationFinding
        {
            public string Description { get; set; }
            public string EffectsOnInfant { get; set; }
            public string ExcretionPotential { get; set; }
            public string MedicationName { get; set; }
            public SeverityDto Severity { get; set; }
            public string SeverityDescription { get; set; }
        }

        public partial class LactationScreening
        {
        }

        public partial class MedicalConditionFinding
        {
            public string DiseaseDescription { get; set; }
            public string FdbDescription { get; set; }
            public string MedicationName { get; set; }
            public SeverityDto Severity { get; set; }
        }

        public partial class MedicalConditionScreening
        {
        }

        public partial class PediatricFinding
        {
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            public SeverityDto Severity { get; set; }
        }

        public partial class PediatricScreening
        {
        }

        public partial class PregnancyFinding
        {
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            public SeverityDto Severity { get; set; }
        }

        public partial class PregnancyScreening
        {
        }

        public partial class ProspectiveDrug
        {
            public bool IsUserDefined { get; set; }
            public string Name { get; set; }
        }

        public partial class UserDefinedAllergyScreening
        {
        }

        public partial class UserDefinedAllergyWarning
        {
            public string AllergyName { get; set; }
        }

        public partial class UserDefinedMedicationScreening
        {
        }

        public partial class UserDefinedMedicationWarning
        {
            public string MedicationName { get; set; }
        }
    }
}
