/*
 * Declares plain data carriers for drug search, prescribing, refill requests and drug screening
 * results; the declared members are only auto-properties, so callers set and read every value.
 * Screening types mostly come in pairs, a warning or finding type and a Dto twin with matching
 * names, and copying between them needs care where types differ, such as SeverityDto versus
 * FindingSeverityDto. DrugScreeningResultDto and NddDrugScreeningResultDto each gather one object
 * per screening category. PrescriptionDto nests a DrugDto with diagnosis, instruction and problem
 * sequences. Reference-typed properties start as null and no collection is created up front, so
 * readers must check before use.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Patients;

namespace AppService.Core.Models.Medication
{
    public partial class ActXMessagesDto
    {
        /// <summary>
        /// Alerts is one string rather than a list, so any multiple alerts have to share this
        /// single value.
        /// </summary>
        public string Alerts { get; set; }
    }

    public partial class ActXScreening
    {
    }

    public partial class ActXScreeningDto
    {
    }

    public partial class ActXWarning
    {
        /// <summary>
        /// These four fields match ActXWarningDto name for name and type for type, so copying
        /// between the two needs no conversion.
        /// </summary>
        public string ExtendedSummary { get; set; }
        public string MedicationName { get; set; }
        public string Seriousness { get; set; }
        public string ShortSummary { get; set; }
    }

    public partial class ActXWarningDto
    {
        public string ExtendedSummary { get; set; }
        public string MedicationName { get; set; }
        public string Seriousness { get; set; }
        public string ShortSummary { get; set; }
    }

    public partial class AllergyDto
    {
        /// <summary>
        /// A string, unlike the typed warning lists elsewhere, so a caller has to read its content
        /// as text.
        /// </summary>
        public string UserDefinedDrugAllergies { get; set; }
    }

    public partial class AllergyScreening
    {
    }

    public partial class AllergyScreeningDto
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
        /// AllergyWarningDto has no UserDefinedDrugAllergies property, so a name-based copy from
        /// this type to the Dto drops this value.
        /// </summary>
        public string UserDefinedDrugAllergies { get; set; }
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

    public partial class BaseFinding
    {
    }

    public partial class BaseScreening<T>
    {
        /// <summary>
        /// Findings stays null until assigned; an empty result and an unset one can only be told
        /// apart by checking for null.
        /// </summary>
        public List<FindingDto> Findings { get; set; }
    }

    public partial class BaseWarningScreening<T>
    {
        /// <summary>
        /// A plain int, so an unset level reads as 0 and cannot be told apart from a real level 0;
        /// NddDrugScreeningResultDto uses int? for the same idea so it can hold null.
        /// </summary>
        public int OverallSeverityLevel { get; set; }
        /// <summary>
        /// Warnings here are plain strings, whereas WarningScreeningResultDto&lt;T&gt; keeps them
        /// typed as List&lt;T&gt;.
        /// </summary>
        public List<string> Warnings { get; set; }
    }

    public partial class ConsentParameters
    {
        /// <summary>
        /// A HashSet keeps entries that are equal under the element type's equality only once, and
        /// Add returns false for such a duplicate instead of storing it again.
        /// </summary>
        public HashSet<global::AppService.Core.Models.Users.Settings.ConsentMedicationSettingDto> ConsentMeds { get; set; }
        /// <summary>
        /// Non-nullable, so unlike the Guid? ids elsewhere in this file it cannot signal absence
        /// with null.
        /// </summary>
        public Guid RxConsentFormattingTemplateUid { get; set; }
    }

    public partial class DdimScreenResult
    {
        public string ClinicalEffectCode1 { get; set; }
        public string ClinicalEffectCode2 { get; set; }
        public string ScreenMessage { get; set; }
        /// <summary>
        /// Severity is a SeverityDto object, so its numeric NormalizedSeverity and its text arrive
        /// together rather than as a bare string.
        /// </summary>
        public SeverityDto Severity { get; set; }
    }

    public partial class DosingConditionDto
    {
        public string ConditionDescription { get; set; }
        /// <summary>
        /// Both age bounds are strings, so checking a patient's age needs parsing first; compared
        /// as text, "100" sorts before "30" because '1' is below '3'.
        /// </summary>
        public string MaxAgeInDays { get; set; }
        public string MinAgeInDays { get; set; }
        /// <summary>
        /// Null until assigned; a condition with no suggestions may hold null or an empty list.
        /// </summary>
        public List<DosingSuggestionDto> Suggestions { get; set; }
    }

    public partial class DrugDetailDiagnosisDto
    {
        public string Description { get; set; }
        /// <summary>
        /// DisplayOrder is a plain int, so entries that never set it share 0 and land together at
        /// the front if the list is ordered by it.
        /// </summary>
        public int DisplayOrder { get; set; }
        /// <summary>
        /// ICD-10 and ICD-9 codes are separate strings, and either may be null without the other.
        /// </summary>
        public string Icd10Code { get; set; }
        public string Icd9Code { get; set; }
        public Guid Id { get; set; }
    }

    public partial class DrugDetailDto
    {
        /// <summary>
        /// Nearly every field in this type is a string, including flags and dates, whereas
        /// PrescriptionDto holds the matching values as bool or DateTime?, so moving data between
        /// them needs parsing or formatting.
        /// </summary>
        public string Action { get; set; }
        /// <summary>
        /// Text, unlike PrescriptionDto.AdministeredDate which is DateTime?; turning it back into a
        /// date needs a parse that can fail on unexpected text.
        /// </summary>
        public string AdministeredDateTime { get; set; }
        public string AuthorCode { get; set; }
        public string BrandMedicallyNecessary { get; set; }
        public string CancelRxStatus { get; set; }
        public string Class { get; set; }
        public string CreatedDateText { get; set; }
        /// <summary>
        /// DAW is text here, while PrescriptionDto carries DispenseAsWritten as a bool.
        /// </summary>
        public string DAW { get; set; }
        public string DCReasonComment { get; set; }
        public string Description { get; set; }
        public List<DrugDetailDiagnosisDto> Diagnoses { get; set; }
        public string Direction { get; set; }
        public string DosageQuantityText { get; set; }
        /// <summary>
        /// DrugId (Guid) and MedId (int) are separate identifiers; nothing here keeps them pointing
        /// at the same drug.
        /// </summary>
        public Guid DrugId { get; set; }
        public string DrugTypeDescription { get; set; }
        public string Duration { get; set; }
        public string EndDateText { get; set; }
        public string ExpirationDate { get; set; }
        /// <summary>
        /// Null until assigned, like Diagnoses and Problems; code walking these lists must check
        /// for null first.
        /// </summary>
        public List<DrugDetailFillHistoryDto> FillHistory { get; set; }
        public string FulfillmentSequentialNumber { get; set; }
        public string FullTextSIG { get; set; }
        public string HazardousDrugStatus { get; set; }
        public string HighRisk { get; set; }
        public string HxSource { get; set; }
        public string HxSourceNotes { get; set; }
        public string Initials { get; set; }
        public string InternalNote { get; set; }
        /// <summary>
        /// A string here but a bool on PrescriptionDto, so "true" or "false" text must be parsed
        /// when copying across.
        /// </summary>
        public string IsSampleGiven { get; set; }
        public string LotNumber { get; set; }
        public string Maintenance { get; set; }
        public int MedId { get; set; }
        public string MedicationConsentInfoHowDiscussed { get; set; }
        public string MedicationConsentInfoSymptom { get; set; }
        public string MedicationFundingSourceName { get; set; }
        public string MedicationMfrName { get; set; }
        public string MedicationSiteName { get; set; }
        public string Name { get; set; }
        public string Ndc { get; set; }
        public string PatientInstructions { get; set; }
        public string PatientText { get; set; }
        public string PharmacyInstructions { get; set; }
        public string PharmacyText { get; set; }
        public List<DrugDetailProblemDto> Problems { get; set; }
        public string ProviderText { get; set; }
        public string Quantity { get; set; }
        public string ReasonForOverrideScreening { get; set; }
        /// <summary>
        /// A string here, while SigwriterResultsDto.RefillQuantity is int?, so values cross between
        /// them only through parsing or formatting.
        /// </summary>
        public string RefillQuantity { get; set; }
        public string RouteText { get; set; }
        public string RxNormCode { get; set; }
        public string StartDateText { get; set; }
        public string VISDate { get; set; }
        public string VISDateGiven { get; set; }
    }

    public partial class DrugDetailFillHistoryDto
    {
        public string DrugName { get; set; }
        /// <summary>
        /// Fill dates are stored as text, so ordering fills by date needs parsing rather than
        /// comparing the strings.
        /// </summary>
        public string EffectiveDate { get; set; }
        public string ExpirationDate { get; set; }
        public Guid Id { get; set; }
        public string LastFillDate { get; set; }
        public string ProviderName { get; set; }
        public string Quantity { get; set; }
        public string WrittenDate { get; set; }
    }

    public partial class DrugDetailProblemDto
    {
        public string DiseaseName { get; set; }
        public int DisplayOrder { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// Id and ProblemId are both non-nullable Guids and hold different things: one identifies
        /// this entry, the other the problem it links to.
        /// </summary>
        public Guid ProblemId { get; set; }
    }

    public partial class DrugDto
    {
        public string AKAIndicator { get; set; }
        public string Class { get; set; }
        /// <summary>
        /// ClassId is int? beside the Class text, so either can be set without the other and code
        /// must not assume they agree.
        /// </summary>
        public int? ClassId { get; set; }
        public string CopayLongTerm { get; set; }
        public string CopayMail { get; set; }
        public string CopayRetail { get; set; }
        public string CopaySpecialty { get; set; }
        public string DefaultUnitName { get; set; }
        public Guid? DefaultUnitOfMeasureId { get; set; }
        public string Description { get; set; }
        public string DescriptionTM { get; set; }
        /// <summary>
        /// DrugId, MedId and Rmid are non-nullable, while their Generic counterparts are nullable
        /// or strings, so every generic value may be unset on a valid drug.
        /// </summary>
        public Guid DrugId { get; set; }
        public string DrugTypeDescription { get; set; }
        public string EPrescribeIndicator { get; set; }
        public string FederalDeaClassCode { get; set; }
        public string FormularyStatusName { get; set; }
        /// <summary>
        /// GcnSeqNo, Hicl and MnId are int?, so null is a distinct state from 0.
        /// </summary>
        public int? GcnSeqNo { get; set; }
        public string GenericDescDisplay { get; set; }
        public Guid? GenericDrugId { get; set; }
        public string GenericDrugName { get; set; }
        public int? GenericMedId { get; set; }
        public int? GenericMnId { get; set; }
        public string GenericNdc { get; set; }
        public int? GenericRmid { get; set; }
        public string GenericRxNormCode { get; set; }
        public string GenericRxNormQualifier { get; set; }
        public int? Hicl { get; set; }
        /// <summary>
        /// These bool flags default to false, so an unset flag reads the same as a deliberate
        /// false.
        /// </summary>
        public bool IsFormularyAlternative { get; set; }
        public bool IsFormularyClassAlternative { get; set; }
        public bool IsHighRiskDrug { get; set; }
        public bool IsInactiveOrObsolete { get; set; }
        public bool IsMaintenanceDrug { get; set; }
        public bool IsPayerExpansion { get; set; }
        public int MedId { get; set; }
        public int? MnId { get; set; }
        public string Name { get; set; }
        public string Ndc { get; set; }
        /// <summary>
        /// Defaults to false when not set, which reads the same as a drug that needs no consent.
        /// </summary>
        public bool RequiresConsent { get; set; }
        public int Rmid { get; set; }
        public string RouteDescription { get; set; }
        public string RxNormCode { get; set; }
        public string RxNormQualifier { get; set; }
        public string Strength { get; set; }
        public string StrengthUnits { get; set; }
        /// <summary>
        /// UnitId, UnitOfMeasureId and DefaultUnitOfMeasureId are three separate nullable ids;
        /// nothing here makes them agree.
        /// </summary>
        public Guid? UnitId { get; set; }
        public string UnitName { get; set; }
        public Guid? UnitOfMeasureId { get; set; }
    }

    public partial class DrugFormularyDetailDto
    {
        public string Description { get; set; }
        /// <summary>
        /// The four numbered Elide, Label and Value slots are separate properties, so a fifth copay
        /// entry would need new properties rather than a list.
        /// </summary>
        public string DisplayFormularyCopayElide1 { get; set; }
        public string DisplayFormularyCopayElide2 { get; set; }
        public string DisplayFormularyCopayElide3 { get; set; }
        public string DisplayFormularyCopayElide4 { get; set; }
        public string DisplayFormularyCopayLabel1 { get; set; }
        public string DisplayFormularyCopayLabel2 { get; set; }
        public string DisplayFormularyCopayLabel3 { get; set; }
        public string DisplayFormularyCopayLabel4 { get; set; }
        public string DisplayFormularyCopayTerse { get; set; }
        public string DisplayFormularyCopayValue1 { get; set; }
        public string DisplayFormularyCopayValue2 { get; set; }
        public string DisplayFormularyCopayValue3 { get; set; }
        public string DisplayFormularyCopayValue4 { get; set; }
        public string DisplayFormularyCost { get; set; }
        public string DisplayFormularyCoverageRestrictionsLabel { get; set; }
        public string DisplayFormularyDrugClass { get; set; }
        public string DisplayFormularyDrugSource { get; set; }
        public string DisplayFormularyDrugType { get; set; }
        public string DisplayFormularyEligibilityExpired { get; set; }
        public string DisplayFormularyEligibilityLabel { get; set; }
        public string DisplayFormularyStatus { get; set; }
        public string DisplayFormularyStatusToolTop { get; set; }
        public Guid DrugId { get; set; }
        public string DrugTypeDescription { get; set; }
        /// <summary>
        /// HTMLFormularyCopay and HTMLFormularyCoverageFactors are plain strings; nothing here
        /// escapes or checks their content.
        /// </summary>
        public string HTMLFormularyCopay { get; set; }
        public string HTMLFormularyCoverageFactors { get; set; }
        public bool IsFormularyAlternative { get; set; }
        public bool IsFormularyClassAlternative { get; set; }
        public bool IsPayerExpansion { get; set; }
        public int MedId { get; set; }
    }

    public partial class DrugPatientConsentQueryDto
    {
        public string DrugName { get; set; }
    }

    public partial class DrugScreeningResultDto
    {
        /// <summary>
        /// Each category property stays null unless filled, so a reader has to null-check every
        /// category before reading into it.
        /// </summary>
        public ActXMessagesDto ActXMessages { get; set; }
        public AllergyDto Allergies { get; set; }
        public string DisclaimerText { get; set; }
        public DuplicateIngredientDto DuplicateIngredients { get; set; }
        public DuplicateTherapyDto DuplicateTherapy { get; set; }
        /// <summary>
        /// Error and Status are free strings beside the category results; nothing here ties their
        /// values to which categories are filled.
        /// </summary>
        public string Error { get; set; }
        public GeriatricScreeningDto GeriatricScreening { get; set; }
        public InteractionDto Interactions { get; set; }
        public LactationScreeningDto LactationScreening { get; set; }
        public MedicalConditionDto MedicalCondition { get; set; }
        public NewDrugDto NewDrugWarning { get; set; }
        public PediatricScreeningDto PediatricScreening { get; set; }
        public string PlainText { get; set; }
        /// <summary>
        /// The property is named PregancyMessages as written; code and any name-based mapping must
        /// use that exact spelling.
        /// </summary>
        public PregnancyMessagesDto PregancyMessages { get; set; }
        public string ProspectiveDrugIsUserDefined { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Typed as FDBVersionDto, the twin of FDBVersion with the same five fields.
        /// </summary>
        public FDBVersionDto Version { get; set; }
        public string WarnUserDefinedMedications { get; set; }
    }

    public partial class DrugSearchResultSelectedEventArgs
    {
        public DosingSuggestionDto DosingSuggestion { get; set; }
        /// <summary>
        /// DrugSearchResult, SkipSigwriter and SwitchToGeneric are strings, while
        /// DrugSelectedDto.SwitchToGeneric is a bool, so passing the choice along needs parsing.
        /// </summary>
        public string DrugSearchResult { get; set; }
        public Guid PatientId { get; set; }
        public string SkipSigwriter { get; set; }
        public string SwitchToGeneric { get; set; }
        /// <summary>
        /// These fields match RxNowDrugSearchResults except that the latter also carries
        /// IsCanceled.
        /// </summary>
        public bool UseEnhancedDrugSearch { get; set; }
    }

    public partial class DrugSelectedDto
    {
        public DrugDto Drug { get; set; }
        /// <summary>
        /// SigId is nullable, so a selection can be made with no sig attached.
        /// </summary>
        public Guid? SigId { get; set; }
        public bool SwitchToGeneric { get; set; }
    }

    public partial class DuplicateIngredientDto
    {
    }

    public partial class DuplicateIngredientScreening
    {
    }

    public partial class DuplicateIngredientScreeningDto
    {
    }

    public partial class DuplicateIngredientWarning
    {
        public string FirstMedicationName { get; set; }
        public string IngredientList { get; set; }
        /// <summary>
        /// IngredientListCount is stored apart from IngredientList; setting one does not update the
        /// other, so the caller must keep them in step.
        /// </summary>
        public int IngredientListCount { get; set; }
        public string SecondMedicationName { get; set; }
    }

    public partial class DuplicateIngredientWarningDto
    {
        public string FirstMedicationName { get; set; }
        public string IngredientList { get; set; }
        public int IngredientListCount { get; set; }
        public string SecondMedicationName { get; set; }
    }

    public partial class DuplicateTherapyDto
    {
    }

    public partial class DuplicateTherapyScreening
    {
    }

    public partial class DuplicateTherapyScreeningDto
    {
    }

    public partial class DuplicateTherapyWarning
    {
        public string ClassDescription { get; set; }
        public string FirstMedicationName { get; set; }
        public string SecondMedicationName { get; set; }
    }

    public partial class DuplicateTherapyWarningDto
    {
        public string ClassDescription { get; set; }
        public string FirstMedicationName { get; set; }
        public string SecondMedicationName { get; set; }
    }

    public partial class FDBVersion
    {
        public string Copyright { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so it always holds some date, whereas NumberOfDaysExpired is
        /// text that needs parsing before arithmetic.
        /// </summary>
        public DateTime DrugDbIssueDate { get; set; }
        public string ExpirationWarning { get; set; }
        public string NumberOfDaysExpired { get; set; }
        public string VersionInformation { get; set; }
    }

    public partial class FDBVersionDto
    {
        public string Copyright { get; set; }
        public DateTime DrugDbIssueDate { get; set; }
        public string ExpirationWarning { get; set; }
        public string NumberOfDaysExpired { get; set; }
        public string VersionInformation { get; set; }
    }

    public partial class FindingDto
    {
    }

    public partial class FindingSeverity
    {
        public string Description { get; set; }
        /// <summary>
        /// NormalizedSeverity is a string here but an int on FindingSeverityDto and SeverityDto, so
        /// copying "3" needs a parse to 3, and int.Parse throws FormatException on non-numeric
        /// text.
        /// </summary>
        public string NormalizedSeverity { get; set; }
        public SeverityDto Severity { get; set; }
        public string ShortDescription { get; set; }
    }

    public partial class FindingSeverityDto
    {
        public string Description { get; set; }
        public int NormalizedSeverity { get; set; }
        public SeverityDto Severity { get; set; }
        public string ShortDescription { get; set; }
    }

    public partial class GeriatricFinding
    {
        public string DrugListNames { get; set; }
        public string MedicationName { get; set; }
        public string Narrative { get; set; }
        /// <summary>
        /// Findings use SeverityDto while their Dto twins use FindingSeverityDto, so mapping a
        /// finding to its Dto needs a severity conversion, not a plain copy.
        /// </summary>
        public SeverityDto Severity { get; set; }
    }

    public partial class GeriatricFindingDto
    {
        public string DrugListNames { get; set; }
        public string MedicationName { get; set; }
        public string Narrative { get; set; }
        public FindingSeverityDto Severity { get; set; }
    }

    public partial class GeriatricScreening
    {
    }

    public partial class GeriatricScreeningDto
    {
    }

    public partial class GeriatricWarning
    {
    }

    public partial class GetRxHistoryDto
    {
        /// <summary>
        /// Both filters are optional; FilterId is nullable here but required on
        /// ModifyMedicationFilterDto.
        /// </summary>
        public Guid? FilterId { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class GetSigwriterDirectionsSettingsDto
    {
        /// <summary>
        /// A bool that defaults to false, so the specialty check is off unless a caller sets it.
        /// </summary>
        public bool CheckIsSpecialtyMedication { get; set; }
        public DrugDto Drug { get; set; }
        public Guid ProviderId { get; set; }
        /// <summary>
        /// SigType is text here but a SigWriterType on SigwriterResultsRequestDto and
        /// StartNewRxDto; Enum.TryParse with "Epic" yields SigWriterType.Epic, and unknown text
        /// fails the parse.
        /// </summary>
        public string SigType { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class GetSigwriterDrugSettingsDto
    {
        public DrugDto Drug { get; set; }
        public string SigType { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class InteractionDto
    {
        /// <summary>
        /// Messages is a list while ScreenMessages is a single string, and InteractionWarning holds
        /// ScreenMessages as List&lt;string&gt;, so copying it here needs a join such as
        /// string.Join with a chosen separator.
        /// </summary>
        public List<MessageDto> Messages { get; set; }
        public string ScreenMessages { get; set; }
    }

    public partial class InteractionFinding
    {
        public string Description { get; set; }
        public string Effects { get; set; }
        public string FirstMedicationName { get; set; }
        public string SecondMedicationName { get; set; }
        public SeverityDto Severity { get; set; }
    }

    public partial class InteractionFindingDto
    {
        public string Description { get; set; }
        public string Effects { get; set; }
        public string FirstMedicationName { get; set; }
        public string SecondMedicationName { get; set; }
        public FindingSeverityDto Severity { get; set; }
    }

    public partial class InteractionScreening
    {
    }

    public partial class InteractionScreeningDto
    {
    }

    public partial class InteractionWarning
    {
        public List<MessageDto> Messages { get; set; }
        public List<string> ScreenMessages { get; set; }
    }

    public partial class LactationFinding
    {
        public string Description { get; set; }
        public string EffectsOnInfant { get; set; }
        public string ExcretionPotential { get; set; }
        public string MedicationName { get; set; }
        public SeverityDto Severity { get; set; }
        /// <summary>
        /// SeverityDescription is kept apart from the Severity object; nothing here keeps the two
        /// in agreement.
        /// </summary>
        public string SeverityDescription { get; set; }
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

    public partial class LactationScreening
    {
    }

    public partial class LactationScreeningDto
    {
    }

    public partial class LactationWarning
    {
    }

    public partial class MedicalConditionDto
    {
        /// <summary>
        /// The same shape as InteractionDto and ScreeningCategoryResult: a message list plus one
        /// combined string.
        /// </summary>
        public List<MessageDto> Messages { get; set; }
        public string ScreenMessages { get; set; }
    }

    public partial class MedicalConditionFinding
    {
        public string DiseaseDescription { get; set; }
        public string FdbDescription { get; set; }
        public string MedicationName { get; set; }
        public SeverityDto Severity { get; set; }
    }

    public partial class MedicalConditionFindingDto
    {
        public string DiseaseDescription { get; set; }
        public string FdbDescription { get; set; }
        public string MedicationName { get; set; }
        public FindingSeverityDto Severity { get; set; }
    }

    public partial class MedicalConditionScreening
    {
    }

    public partial class MedicalConditionScreeningDto
    {
    }

    public partial class MedicalConditionWarning
    {
        /// <summary>
        /// As with InteractionWarning, ScreenMessages is a list here but one string on
        /// MedicalConditionDto.
        /// </summary>
        public List<MessageDto> Messages { get; set; }
        public List<string> ScreenMessages { get; set; }
    }

    public partial class MedicationVisitInfoDto
    {
        /// <summary>
        /// Both provider references are null until assigned, while VisitId is a non-nullable Guid.
        /// </summary>
        public ProviderDto RenderingProvider { get; set; }
        public ProviderDto SupervisingProvider { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class MobileDrugSearch
    {
        /// <summary>
        /// A bool that reads false until set.
        /// </summary>
        public bool DrugSearchResultSelected { get; set; }
    }

    public partial class MobileHistoryMedication
    {
    }

    public partial class ModifyMedicationFilterDto
    {
        /// <summary>
        /// FilterId is required here; PrmState is free text.
        /// </summary>
        public Guid FilterId { get; set; }
        public string PrmState { get; set; }
    }

    public partial class NddDrugScreeningResultDto
    {
        /// <summary>
        /// Holds one ScreeningDto per category plus separate user-defined allergy and medication
        /// results, whereas DrugScreeningResultDto carries user-defined medications only as a
        /// string.
        /// </summary>
        public ActXScreeningDto ActXResult { get; set; }
        public AllergyScreeningDto AllergyResult { get; set; }
        public string DisclaimerText { get; set; }
        public DuplicateIngredientScreeningDto DuplicateIngredientResult { get; set; }
        public DuplicateTherapyScreeningDto DuplicateTherapyResult { get; set; }
        public string Error { get; set; }
        public GeriatricScreeningDto GeriatricResult { get; set; }
        public InteractionScreeningDto InteractionResult { get; set; }
        public LactationScreeningDto LactationResult { get; set; }
        public MedicalConditionScreeningDto MedicalConditionResult { get; set; }
        /// <summary>
        /// int?, so null can mean no level was computed, unlike the int OverallSeverityLevel on
        /// BaseWarningScreening&lt;T&gt; and WarningScreeningResultDto&lt;T&gt;.
        /// </summary>
        public int? OverallSeverityLevel { get; set; }
        public PediatricScreeningDto PediatricResult { get; set; }
        public string PlainText { get; set; }
        public PregnancyScreeningDto PregnancyResult { get; set; }
        /// <summary>
        /// ProposedDrug is a ProspectiveDrugDto, whose fields match ProspectiveDrug name for name.
        /// </summary>
        public ProspectiveDrugDto ProposedDrug { get; set; }
        public string Status { get; set; }
        public UserDefinedAllergyScreeningDto UserDefinedAllergyResult { get; set; }
        public UserDefinedMedicationScreeningDto UserDefinedMedicationResult { get; set; }
        public DrugScreeningResultDto.FDBVersionDto Version { get; set; }
    }

    public partial class NddDrugScreeningResults
    {
        public string DisclaimerText { get; set; }
        public string Error { get; set; }
        /// <summary>
        /// Also int?, matching NddDrugScreeningResultDto, while results arrive as one
        /// PlainTextResults string.
        /// </summary>
        public int? OverallSeverityLevel { get; set; }
        public string PlainTextResults { get; set; }
        public string Status { get; set; }
    }

    public partial class NewDrugDto
    {
        /// <summary>
        /// NewDrugDto and NewDrugWarning share the same two fields, so they copy across directly.
        /// </summary>
        public string DrugName { get; set; }
        public bool IsUserDefined { get; set; }
    }

    public partial class NewDrugWarning
    {
        public string DrugName { get; set; }
        public bool IsUserDefined { get; set; }
    }

    public partial class PatientTakesNoMedicationsDto
    {
        /// <summary>
        /// The bool defaults to false, so an unset flag reads the same as a patient who does take
        /// medications.
        /// </summary>
        public bool Value { get; set; }
    }

    public partial class PediatricFinding
    {
        public string MedicationName { get; set; }
        public string Narrative { get; set; }
        public SeverityDto Severity { get; set; }
    }

    public partial class PediatricFindingDto
    {
        public string MedicationName { get; set; }
        public string Narrative { get; set; }
        /// <summary>
        /// The severity type differs from PediatricFinding, which uses SeverityDto.
        /// </summary>
        public FindingSeverityDto Severity { get; set; }
    }

    public partial class PediatricScreening
    {
    }

    public partial class PediatricScreeningDto
    {
    }

    public partial class PediatricWarning
    {
    }

    public partial class PregnancyFinding
    {
        public string MedicationName { get; set; }
        public string Narrative { get; set; }
        public SeverityDto Severity { get; set; }
    }

    public partial class PregnancyFindingDto
    {
        public string MedicationName { get; set; }
        public string Narrative { get; set; }
        /// <summary>
        /// As with the other finding Dtos, this uses FindingSeverityDto while PregnancyFinding uses
        /// SeverityDto.
        /// </summary>
        public FindingSeverityDto Severity { get; set; }
    }

    public partial class PregnancyMessagesDto
    {
    }

    public partial class PregnancyScreening
    {
    }

    public partial class PregnancyScreeningDto
    {
    }

    public partial class PregnancyWarning
    {
    }

    public partial class PrescribeServiceObservationValueDto
    {
        public string EnglishValue1 { get; set; }
        public string Name { get; set; }
    }

    public partial class PrescriptionDiagnosisDto
    {
        public string Description { get; set; }
        /// <summary>
        /// DiagnosisId is nullable while Id is not, so an entry may exist without a linked
        /// diagnosis.
        /// </summary>
        public Guid? DiagnosisId { get; set; }
        public int DisplayOrder { get; set; }
        public string Icd10Code { get; set; }
        public string Icd9Code { get; set; }
        public Guid Id { get; set; }
    }

    public partial class PrescriptionDto
    {
        public DateTime? AdministeredDate { get; set; }
        public string AuthorCode { get; set; }
        public bool BrandMedicallyNecessary { get; set; }
        public Guid? CategoryId { get; set; }
        /// <summary>
        /// Declared as IEnumerable, so a deferred query assigned here runs again on every
        /// enumeration; materialize it, for example with ToList, if it is read more than once.
        /// </summary>
        public IEnumerable<PrescriptionDiagnosisDto> Diagnoses { get; set; }
        public bool DispenseAsWritten { get; set; }
        public DrugDto Drug { get; set; }
        /// <summary>
        /// DrugMedId is kept apart from Drug.MedId; nothing here makes the two agree, and Drug may
        /// be null while DrugMedId still holds a value.
        /// </summary>
        public int DrugMedId { get; set; }
        public Guid? ERxStatusId { get; set; }
        public string ERxStatusName { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string FullText { get; set; }
        public Guid? FundingSourceId { get; set; }
        /// <summary>
        /// Id and PrescriptionId are separate non-nullable Guids; neither is derived from the
        /// other.
        /// </summary>
        public Guid Id { get; set; }
        public bool IncludeMonograph { get; set; }
        public string Initials { get; set; }
        public IEnumerable<PrescriptionInstructionsDto> Instructions { get; set; }
        public string InternalNote { get; set; }
        public bool IsAdministered { get; set; }
        public bool IsControlledSubstance { get; set; }
        public bool IsHighRiskMedication { get; set; }
        public bool IsMaintenanclanleRiation { get; set; }
        public bool IsSampleGiven { get; set; }
        public string LotNumber { get; set; }
        public Guid? MfrId { get; set; }
        public string Name { get; set; }
        public Guid? PharmacyId { get; set; }
        public Guid PrescriptionId { get; set; }
        public IEnumerable<PrescriptionProblemDto> Problems { get; set; }
        /// <summary>
        /// ScreeningOverride, ScreeningResult and ScreeningText are plain strings, not the typed
        /// screening result objects.
        /// </summary>
        public string ScreeningOverride { get; set; }
        public string ScreeningResult { get; set; }
        public string ScreeningText { get; set; }
        public Guid? SiteId { get; set; }
        public Guid? UnitOfMeasureId { get; set; }
    }

    public partial class PrescriptionInstructionsDto
    {
        /// <summary>
        /// BririrenReason text and BririrenReasonId are independent, so either can be set without
        /// the other.
        /// </summary>
        public string BririrenReason { get; set; }
        public Guid? BririrenReasonId { get; set; }
        /// <summary>
        /// Days, Refills and TotalQuantity are short?, capped at 32767; an unchecked cast from int
        /// wraps, so (short)40000 becomes -25536.
        /// </summary>
        public short? Days { get; set; }
        public string Directions { get; set; }
        public int? DisplayOrder { get; set; }
        public string DosageQuantity { get; set; }
        /// <summary>
        /// Each coded part has text plus a nullable id (DosageUom with DosageUomId and
        /// DosageUomName, Frequency with FrequencyId and FrequencyName, Route with RouteId), and
        /// nothing here keeps them consistent.
        /// </summary>
        public string DosageUom { get; set; }
        public Guid? DosageUomId { get; set; }
        public string DosageUomName { get; set; }
        public Guid? DosingId { get; set; }
        public string EndText { get; set; }
        public string Frequency { get; set; }
        public Guid? FrequencyId { get; set; }
        public string FrequencyName { get; set; }
        public Guid Id { get; set; }
        public string InternalNote { get; set; }
        public string PharmacyInstruction { get; set; }
        public string PostBririrenText { get; set; }
        /// <summary>
        /// The Post*Text strings sit beside their coded parts and are held apart from them.
        /// </summary>
        public string PostDosageQuantityText { get; set; }
        public string PostDosageUomText { get; set; }
        public string PostFrequencyText { get; set; }
        public string PostRouteText { get; set; }
        /// <summary>
        /// Defaults to false, so an instruction reads as scheduled rather than as-needed until set.
        /// </summary>
        public bool PrescribeAsNeeded { get; set; }
        public short? Refills { get; set; }
        public string Route { get; set; }
        public Guid? RouteId { get; set; }
        public string SigComment { get; set; }
        public string SigText { get; set; }
        /// <summary>
        /// StartDate and StopDate are nullable and separate from StartText and EndText; nothing
        /// here checks that StopDate comes after StartDate.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public string StartText { get; set; }
        public DateTime? StopDate { get; set; }
        public short? TotalQuantity { get; set; }
    }

    public partial class PrescriptionProblemDto
    {
        public int DisplayOrder { get; set; }
        public Guid Id { get; set; }
        public Guid ProblemId { get; set; }
    }

    public partial class ProspectiveDrug
    {
        public bool IsUserDefined { get; set; }
        public string Name { get; set; }
    }

    public partial class ProspectiveDrugDto
    {
        public bool IsUserDefined { get; set; }
        public string Name { get; set; }
    }

    public partial class ProviderPrescriptionDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class RxNowDrugSearchResults
    {
        public DosingSuggestionDto DosingSuggestion { get; set; }
        public string DrugSearchResult { get; set; }
        /// <summary>
        /// IsCanceled is the one field that sets this type apart from
        /// DrugSearchResultSelectedEventArgs; it reads false until set.
        /// </summary>
        public bool IsCanceled { get; set; }
        public Guid PatientId { get; set; }
        public string SkipSigwriter { get; set; }
        public string SwitchToGeneric { get; set; }
        public bool UseEnhancedDrugSearch { get; set; }
    }

    public partial class RxRefillDetailDto
    {
        public string ManualMedicationRequested { get; set; }
        /// <summary>
        /// PatientId and ProviderId are required Guids, while pharmacy, visit, site and supervisor
        /// links are nullable.
        /// </summary>
        public Guid PatientId { get; set; }
        public Guid? PharmacyId { get; set; }
        public Guid ProviderId { get; set; }
        public Guid? RelPatientMedicationsId { get; set; }
        public Guid? RelVisitMedicationsId { get; set; }
        public Guid? SendCompletionToUserGuid { get; set; }
        public Guid? ServiceSiteId { get; set; }
        public Guid? SupervisingProviderId { get; set; }
    }

    public partial class RxRefillRequestDto
    {
        public Guid? RecipientId { get; set; }
        /// <summary>
        /// One request can carry several refill details; the list is null until assigned.
        /// </summary>
        public List<RxRefillDetailDto> RefillDetails { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class ScreenMessage
    {
        public string Message { get; set; }
        /// <summary>
        /// Pairs message text with a full SeverityDto rather than a bare level.
        /// </summary>
        public SeverityDto Severity { get; set; }
    }

    public partial class ScreeningCategoryResult
    {
        public List<MessageDto> Messages { get; set; }
        public string ScreenMessages { get; set; }
    }

    public partial class ScreeningCategoryResultDto
    {
    }

    public partial class ScreeningResultDto<T>
    {
        /// <summary>
        /// Typed findings share one OverallSeverity object, unlike the int OverallSeverityLevel on
        /// WarningScreeningResultDto&lt;T&gt;.
        /// </summary>
        public List<T> Findings { get; set; }
        public SeverityDto OverallSeverity { get; set; }
    }

    public partial class SeverityDto
    {
        /// <summary>
        /// NormalizedSeverity is an int beside the Severity text, so numeric comparison works
        /// directly here.
        /// </summary>
        public int NormalizedSeverity { get; set; }
        public string Severity { get; set; }
        public string ShortDescription { get; set; }
    }

    public partial class SigWriterSettingsDto
    {
        /// <summary>
        /// Both settings default to false until set.
        /// </summary>
        public bool FrequencyDisplayAbbreviationFirst { get; set; }
        public bool IsDxInPharmacyInstructionsAnError { get; set; }
    }

    public partial class SigwriterResultsDto
    {
        public string AuthorCode { get; set; }
        public DrugDto Drug { get; set; }
        /// <summary>
        /// The global:: prefix starts the lookup at the root namespace, so a nested AppService name
        /// cannot shadow this type; ConsentParameters uses the same form.
        /// </summary>
        public global::AppService.Core.Models.Surescripts.FormularyDetailsDto FormularyResults { get; set; }
        public List<PatientProblemDiagnosisDto> Problems { get; set; }
        /// <summary>
        /// int?, so null means no refill count is set, unlike the string RefillQuantity on
        /// DrugDetailDto.
        /// </summary>
        public int? RefillQuantity { get; set; }
        public Guid? RelVisitMedicationId { get; set; }
        public DateTime? SpecialtySureScriptsDownloadDateTime { get; set; }
    }

    public partial class SigwriterResultsRequestDto
    {
        /// <summary>
        /// An enum property that reads SigWriterType.Undefined, value 0, until set.
        /// </summary>
        public SigWriterType SigType { get; set; }
    }

    public partial class StartNewRxDto
    {
        public Guid? PatientId { get; set; }
        /// <summary>
        /// SelectedDrug nests a DrugDto and the generic switch choice; PatientId and VisitId are
        /// both optional.
        /// </summary>
        public DrugSelectedDto SelectedDrug { get; set; }
        public SigWriterType SigType { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class UserDefinedAllergyScreening
    {
    }

    public partial class UserDefinedAllergyScreeningDto
    {
    }

    public partial class UserDefinedAllergyWarning
    {
        /// <summary>
        /// The Warning and Dto versions hold the same single field, so they copy directly.
        /// </summary>
        public string AllergyName { get; set; }
    }

    public partial class UserDefinedAllergyWarningDto
    {
        public string AllergyName { get; set; }
    }

    public partial class UserDefinedMedicationScreening
    {
    }

    public partial class UserDefinedMedicationScreeningDto
    {
    }

    public partial class UserDefinedMedicationWarning
    {
        public string MedicationName { get; set; }
    }

    public partial class UserDefinedMedicationWarningDto
    {
        /// <summary>
        /// Matches UserDefinedMedicationWarning field for field.
        /// </summary>
        public string MedicationName { get; set; }
    }

    public partial class WarningScreeningResultDto<T>
    {
        /// <summary>
        /// Warnings are typed as List&lt;T&gt; here, while the level is a plain int that reads 0
        /// until set.
        /// </summary>
        public int OverallSeverityLevel { get; set; }
        public List<T> Warnings { get; set; }
    }
}
