/*
 * Holds the nested data shapes for dosing suggestions and drug screening results, in three
 * screening families with nothing here that fills, checks or converts them. DrugScreeningResultDto
 * gives most categories the two string lists of ScreeningCategoryResultDto, while interactions and
 * medical conditions carry structured screen messages instead. NddDrugScreeningResultDto splits
 * categories into warning-style results, with an integer overall level and a Warnings list, and
 * finding-style results, with a Findings list and a SeverityDto. NddDrugScreeningResults repeats
 * that split with BaseWarningScreening and BaseScreening and gathers one property per category
 * plus the proposed drug and the drug database version.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Patients;
using System.Collections.Generic;
using System;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening;

namespace AppService.Core.Models.Medication
{
    public partial class DosingConditionDto
    {
        public partial class DosingSuggestionDto
        {
            /// <summary>
            /// Action, BririrenReason, Frequency and Units are reference-typed DTOs, so each stays
            /// null unless something assigns it.
            /// </summary>
            public MedicationActionDto Action { get; set; }
            public MedicationBririrenReasonDto BririrenReason { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// Nullable, so a suggestion with no duration stays distinct from a duration of 0.
            /// </summary>
            public int? Duration { get; set; }
            public string EndText { get; set; }
            public MedicationFrequencyDto Frequency { get; set; }
            /// <summary>
            /// The Post* values are plain strings held apart from the typed Action, Frequency and
            /// Units; nothing in this class keeps the text and the objects in agreement, so code
            /// that changes one must update the other itself.
            /// </summary>
            public string PostAction { get; set; }
            public string PostBririren { get; set; }
            public string PostDosage { get; set; }
            public string PostFrequency { get; set; }
            public string PostRoute { get; set; }
            public string PostUnits { get; set; }
            /// <summary>
            /// A plain bool, so it reads false when a suggestion is built without setting it.
            /// </summary>
            public bool PrescribeAsNeeded { get; set; }
            /// <summary>
            /// Quantity is text, not a number, so it can hold values that do not parse as one.
            /// </summary>
            public string Quantity { get; set; }
            public string StartText { get; set; }
            public MedicationUnitDto Units { get; set; }
        }
    }

    public partial class DrugScreeningResultDto
    {
        public partial class ActXMessagesDto
        {
            /// <summary>
            /// Alerts starts as null, not an empty list, so readers must check it before iterating.
            /// </summary>
            public List<MedicationAlert> Alerts { get; set; }

            public partial class MedicationAlert
            {
                public string ExtendedSummary { get; set; }
                public string MedicationName { get; set; }
                public string Seriousness { get; set; }
                public string ShortSummary { get; set; }
            }
        }

        public partial class AllergyDto : ScreeningCategoryResultDto
        {
            /// <summary>
            /// The only field AllergyDto adds over the shared category lists; it is a single
            /// string, not a list.
            /// </summary>
            public string UserDefinedDrugAllergies { get; set; }
        }

        public partial class DuplicateIngredientDto : ScreeningCategoryResultDto
        {
        }

        public partial class DuplicateTherapyDto : ScreeningCategoryResultDto
        {
        }

        public partial class FDBVersionDto
        {
            public string Copyright { get; set; }
            /// <summary>
            /// DateTime rather than DateTime?, so an issue date that was never set reads as
            /// DateTime.MinValue instead of null.
            /// </summary>
            public DateTime DrugDbIssueDate { get; set; }
            public string ExpirationWarning { get; set; }
            /// <summary>
            /// Held as a string, so comparing it with a number or doing arithmetic on it needs
            /// parsing first.
            /// </summary>
            public string NumberOfDaysExpired { get; set; }
            public string VersionInformation { get; set; }
        }

        public partial class GeriatricScreeningDto : ScreeningCategoryResultDto
        {
        }

        public partial class InteractionDto
        {
            /// <summary>
            /// InteractionDto does not derive from ScreeningCategoryResultDto: it repeats Messages
            /// but types ScreenMessages as structured results, so it cannot be handled through that
            /// base class.
            /// </summary>
            public List<string> Messages { get; set; }
            public List<DdimScreenResultDto> ScreenMessages { get; set; }

            public partial class DdimScreenResultDto
            {
                /// <summary>
                /// Each result carries two clinical effect codes and a severity, all as strings;
                /// nothing here limits which values Severity may take.
                /// </summary>
                public string ClinicalEffectCode1 { get; set; }
                public string ClinicalEffectCode2 { get; set; }
                public string ScreenMessage { get; set; }
                public string Severity { get; set; }
            }
        }

        public partial class LactationScreeningDto : ScreeningCategoryResultDto
        {
        }

        public partial class MedicalConditionDto
        {
            public List<string> Messages { get; set; }
            /// <summary>
            /// Same split as InteractionDto: plain Messages plus structured ScreenMessages holding
            /// only text and severity, with no shared base class.
            /// </summary>
            public List<ScreenMessageDto> ScreenMessages { get; set; }

            public partial class ScreenMessageDto
            {
                public string ScreenMessage { get; set; }
                public string Severity { get; set; }
            }
        }

        public partial class NewDrugDto
        {
            public string DrugName { get; set; }
            public bool IsUserDefined { get; set; }
        }

        public partial class PediatricScreeningDto : ScreeningCategoryResultDto
        {
        }

        public partial class PregnancyMessagesDto : ScreeningCategoryResultDto
        {
        }

        public partial class ScreeningCategoryResultDto
        {
            /// <summary>
            /// Shared by the allergy, duplicate ingredient, duplicate therapy, geriatric,
            /// lactation, pediatric and pregnancy categories; both lists hold plain strings and
            /// start null.
            /// </summary>
            public List<string> Messages { get; set; }
            public List<string> ScreenMessages { get; set; }
        }
    }

    public partial class NddDrugScreeningResultDto
    {
        public partial class ActXScreeningDto : WarningScreeningResultDto<ActXWarningDto>
        {
        }

        public partial class ActXWarningDto
        {
            /// <summary>
            /// Field for field the same as ActXMessagesDto.MedicationAlert, but a separate type, so
            /// moving data between them means copying each property.
            /// </summary>
            public string ExtendedSummary { get; set; }
            public string MedicationName { get; set; }
            public string Seriousness { get; set; }
            public string ShortSummary { get; set; }
        }

        public partial class AllergyScreeningDto : WarningScreeningResultDto<AllergyWarningDto>
        {
        }

        public partial class AllergyWarningDto
        {
            /// <summary>
            /// Unlike NddDrugScreeningResults.AllergyWarning, this has no UserDefinedDrugAllergies;
            /// user-defined allergies have their own UserDefinedAllergyScreeningDto in this class.
            /// </summary>
            public string AllergenName { get; set; }
            public string CrossSensitivity { get; set; }
            public string InactiveIngredient { get; set; }
            public string Ingredient { get; set; }
            public string MedicationName { get; set; }
            public string SpecificAllergenGroup { get; set; }
        }

        public partial class DuplicateIngredientScreeningDto : WarningScreeningResultDto<DuplicateIngredientWarningDto>
        {
        }

        public partial class DuplicateIngredientWarningDto
        {
            public string FirstMedicationName { get; set; }
            /// <summary>
            /// IngredientList is one string and IngredientListCount is set separately; nothing here
            /// derives the count from the list, so both must be filled together to agree.
            /// </summary>
            public string IngredientList { get; set; }
            public int IngredientListCount { get; set; }
            public string SecondMedicationName { get; set; }
        }

        public partial class DuplicateTherapyScreeningDto : WarningScreeningResultDto<DuplicateTherapyWarningDto>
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
            /// <summary>
            /// Holds severity text, a normalized value and a short description like SeverityDto,
            /// plus Description, but does not inherit from it, so one cannot be passed where the
            /// other is expected.
            /// </summary>
            public string Description { get; set; }
            /// <summary>
            /// An int beside the text Severity, giving a value that can be compared or sorted; its
            /// scale is not fixed in this file.
            /// </summary>
            public int NormalizedSeverity { get; set; }
            public string Severity { get; set; }
            public string ShortDescription { get; set; }
        }

        public partial class GeriatricFindingDto : FindingDto
        {
            public string DrugListNames { get; set; }
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            /// <summary>
            /// Each finding type below carries its own FindingSeverityDto, separate from the
            /// OverallSeverity of the screening that holds it.
            /// </summary>
            public FindingSeverityDto Severity { get; set; }
        }

        public partial class GeriatricScreeningDto : ScreeningResultDto<GeriatricFindingDto>
        {
        }

        public partial class InteractionFindingDto : FindingDto
        {
            public string Description { get; set; }
            public string Effects { get; set; }
            public string FirstMedicationName { get; set; }
            public string SecondMedicationName { get; set; }
            public FindingSeverityDto Severity { get; set; }
        }

        public partial class InteractionScreeningDto : ScreeningResultDto<InteractionFindingDto>
        {
        }

        public partial class LactationFindingDto : FindingDto
        {
            public string Description { get; set; }
            public string EffectsOnInfant { get; set; }
            public string ExcretionPotential { get; set; }
            public string MedicationName { get; set; }
            public FindingSeverityDto Severity { get; set; }
            /// <summary>
            /// A string kept beside the structured Severity, which has its own Description and
            /// ShortDescription.
            /// </summary>
            public string SeverityDescription { get; set; }
        }

        public partial class LactationScreeningDto : ScreeningResultDto<LactationFindingDto>
        {
        }

        public partial class MedicalConditionFindingDto : FindingDto
        {
            public string DiseaseDescription { get; set; }
            public string FdbDescription { get; set; }
            public string MedicationName { get; set; }
            public FindingSeverityDto Severity { get; set; }
        }

        public partial class MedicalConditionScreeningDto : ScreeningResultDto<MedicalConditionFindingDto>
        {
        }

        public partial class PediatricFindingDto : FindingDto
        {
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            public FindingSeverityDto Severity { get; set; }
        }

        public partial class PediatricScreeningDto : ScreeningResultDto<PediatricFindingDto>
        {
        }

        public partial class PregnancyFindingDto : FindingDto
        {
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            public FindingSeverityDto Severity { get; set; }
        }

        public partial class PregnancyScreeningDto : ScreeningResultDto<PregnancyFindingDto>
        {
        }

        public partial class ProspectiveDrugDto
        {
            public bool IsUserDefined { get; set; }
            public string Name { get; set; }
        }

        public partial class ScreeningResultDto<T>
        {
            /// <summary>
            /// T has no constraint, so although every finding type used here derives from
            /// FindingDto, the generic does not require it; the list starts null.
            /// </summary>
            public List<T> Findings { get; set; }
            /// <summary>
            /// Overall severity is a SeverityDto object, whereas WarningScreeningResultDto reports
            /// its overall level as a bare int.
            /// </summary>
            public SeverityDto OverallSeverity { get; set; }
        }

        public partial class SeverityDto
        {
            public int NormalizedSeverity { get; set; }
            public string Severity { get; set; }
            public string ShortDescription { get; set; }
        }

        public partial class UserDefinedAllergyScreeningDto : WarningScreeningResultDto<UserDefinedAllergyWarningDto>
        {
        }

        public partial class UserDefinedAllergyWarningDto
        {
            public string AllergyName { get; set; }
        }

        public partial class UserDefinedMedicationScreeningDto : WarningScreeningResultDto<UserDefinedMedicationWarningDto>
        {
        }

        public partial class UserDefinedMedicationWarningDto
        {
            public string MedicationName { get; set; }
        }

        public partial class WarningScreeningResultDto<T>
        {
            /// <summary>
            /// An int with no null state, so a result built without setting it reports 0.
            /// </summary>
            public int OverallSeverityLevel { get; set; }
            /// <summary>
            /// Starts null; the warning screening classes in this file add no members, so this list
            /// and the level are their whole content.
            /// </summary>
            public List<T> Warnings { get; set; }
        }
    }

    public partial class NddDrugScreeningResults
    {
        /// <summary>
        /// One property per screening category, each null until assigned, so a caller can tell an
        /// unset category from one with an empty list.
        /// </summary>
        public ActXScreening ActXResult { get; set; }
        public AllergyScreening AllergyResult { get; set; }
        public DuplicateIngredientScreening DuplicateIngredientResult { get; set; }
        public DuplicateTherapyScreening DuplicateTherapyResult { get; set; }
        public GeriatricScreening GeriatricResult { get; set; }
        public InteractionScreening InteractionResult { get; set; }
        public LactationScreening LactationResult { get; set; }
        public MedicalConditionScreening MedicalConditionResult { get; set; }
        public PediatricScreening PediatricResult { get; set; }
        public PregnancyScreening PregnancyResult { get; set; }
        /// <summary>
        /// Typed ProspectiveDrug, which has the same two fields as
        /// NddDrugScreeningResultDto.ProspectiveDrugDto.
        /// </summary>
        public ProspectiveDrug ProposedDrug { get; set; }
        public UserDefinedAllergyScreening UserDefinedAllergyResult { get; set; }
        public UserDefinedMedicationScreening UserDefinedMedicationResult { get; set; }
        /// <summary>
        /// Typed DrugScreeningResults.FDBVersion rather than DrugScreeningResultDto.FDBVersionDto,
        /// so the two version shapes are not interchangeable.
        /// </summary>
        public DrugScreeningResults.FDBVersion Version { get; set; }

        public partial class ActXScreening : BaseWarningScreening<ActXWarning>
        {
        }

        public partial class ActXWarning
        {
            /// <summary>
            /// The types in NddDrugScreeningResults parallel NddDrugScreeningResultDto name by name
            /// without the Dto suffix, with BaseWarningScreening and BaseScreening in place of
            /// WarningScreeningResultDto and ScreeningResultDto; a field added to one side is not
            /// present on the other until added there too.
            /// </summary>
            public string ExtendedSummary { get; set; }
            public string MedicationName { get; set; }
            public string Seriousness { get; set; }
            public string ShortSummary { get; set; }
        }

        public partial class AllergyScreening : BaseWarningScreening<AllergyWarning>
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
            /// <summary>
            /// The one field this class has beyond AllergyWarningDto.
            /// </summary>
            public string UserDefinedDrugAllergies { get; set; }
        }

        public partial class BaseFinding
        {
        }

        public partial class BaseScreening<T>
        {
            /// <summary>
            /// OverallSeverity is a SeverityRanking, the base class of FindingSeverity, so a
            /// finding's severity can be assigned where an overall ranking is expected.
            /// </summary>
            public List<T> Findings { get; set; }
            public SeverityRanking OverallSeverity { get; set; }
        }

        public partial class BaseWarningScreening<T>
        {
            /// <summary>
            /// Same shape as WarningScreeningResultDto: an int level that defaults to 0 and a
            /// Warnings list that starts null.
            /// </summary>
            public int OverallSeverityLevel { get; set; }
            public List<T> Warnings { get; set; }
        }

        public partial class DuplicateIngredientScreening : BaseWarningScreening<DuplicateIngredientWarning>
        {
        }

        public partial class DuplicateIngredientWarning
        {
            public string FirstMedicationName { get; set; }
            public string IngredientList { get; set; }
            /// <summary>
            /// As in DuplicateIngredientWarningDto, the count is stored apart from the list text
            /// and is not computed from it.
            /// </summary>
            public int IngredientListCount { get; set; }
            public string SecondMedicationName { get; set; }
        }

        public partial class DuplicateTherapyScreening : BaseWarningScreening<DuplicateTherapyWarning>
        {
        }

        public partial class DuplicateTherapyWarning
        {
            public string ClassDescription { get; set; }
            public string FirstMedicationName { get; set; }
            public string SecondMedicationName { get; set; }
        }

        public partial class FindingSeverity : SeverityRanking
        {
            /// <summary>
            /// Gets its other fields through SeverityRanking, while FindingSeverityDto declares all
            /// of its fields itself.
            /// </summary>
            public string Description { get; set; }
        }

        public partial class GeriatricFinding : BaseFinding
        {
            public string DrugListNames { get; set; }
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            public FindingSeverity Severity { get; set; }
        }

        public partial class GeriatricScreening : BaseScreening<GeriatricFinding>
        {
        }

        public partial class InteractionFinding : BaseFinding
        {
            public string Description { get; set; }
            public string Effects { get; set; }
            public string FirstMedicationName { get; set; }
            public string SecondMedicationName { get; set; }
            public FindingSeverity Severity { get; set; }
        }

        public partial class InteractionScreening : BaseScreening<InteractionFinding>
        {
        }

        public partial class LactationFinding : BaseFinding
        {
            public string Description { get; set; }
            public string EffectsOnInfant { get; set; }
            public string ExcretionPotential { get; set; }
            public string MedicationName { get; set; }
            public FindingSeverity Severity { get; set; }
            /// <summary>
            /// Text kept beside the structured Severity, matching LactationFindingDto.
            /// </summary>
            public string SeverityDescription { get; set; }
        }

        public partial class LactationScreening : BaseScreening<LactationFinding>
        {
        }

        public partial class MedicalConditionFinding : BaseFinding
        {
            public string DiseaseDescription { get; set; }
            public string FdbDescription { get; set; }
            public string MedicationName { get; set; }
            public FindingSeverity Severity { get; set; }
        }

        public partial class MedicalConditionScreening : BaseScreening<MedicalConditionFinding>
        {
        }

        public partial class PediatricFinding : BaseFinding
        {
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            public FindingSeverity Severity { get; set; }
        }

        public partial class PediatricScreening : BaseScreening<PediatricFinding>
        {
        }

        public partial class PregnancyFinding : BaseFinding
        {
            public string MedicationName { get; set; }
            public string Narrative { get; set; }
            public FindingSeverity Severity { get; set; }
        }

        public partial class PregnancyScreening : BaseScreening<PregnancyFinding>
        {
        }

        public partial class ProspectiveDrug
        {
            public bool IsUserDefined { get; set; }
            /// <summary>
            /// Same two fields as ProspectiveDrugDto; IsUserDefined is a plain bool that defaults
            /// to false.
            /// </summary>
            public string Name { get; set; }
        }

        public partial class UserDefinedAllergyScreening : BaseWarningScreening<UserDefinedAllergyWarning>
        {
        }

        public partial class UserDefinedAllergyWarning
        {
            public string AllergyName { get; set; }
        }

        public partial class UserDefinedMedicationScreening : BaseWarningScreening<UserDefinedMedicationWarning>
        {
        }

        public partial class UserDefinedMedicationWarning
        {
            public string MedicationName { get; set; }
        }
    }
}
