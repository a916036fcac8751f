/*
 * Defines the code map categories as members of the CodeMapCategory enum, and uses attributes to
 * tie most members to a type under CodeMapName whose last name part matches the member. No member
 * has an explicit value, so each one's underlying int is its position counting from zero. Moving
 * or inserting a member therefore renumbers every member after it. Some members carry no EnumType
 * attribute and so name no type. Some carry a second EnumType that names a type under
 * PatientMigrationService.Models, and a few carry ActualCategoryName with a name text that a C#
 * identifier cannot spell.
 */
using Dralerex.ServiceContracts.CodeMaps.Attributes;

namespace Dralerex.ServiceContracts.CodeMaps
{
    /// <summary>
    /// See CodeMapName for the actual category names 
    /// </summary>
    public enum CodeMapCategory
    {
        /// <summary>
        /// AccidentType is the first member, so its underlying value is 0, the next member is 1,
        /// and so on down the list. The attribute names CodeMapName.AccidentType, and the same
        /// pattern repeats on most members below: a type under CodeMapName whose last name part
        /// equals the member name. A member with no EnumType line names no type at all.
        /// </summary>
        [EnumType(typeof(CodeMapName.AccidentType))]
        AccidentType,
        /// <summary>
        /// This member is 1 and the next is 2. Sorting or regrouping these lines would swap their
        /// numbers, so any int already held for one would read back as the other, even though every
        /// name still resolves.
        /// </summary>
        [EnumType(typeof(CodeMapName.AccountsReceivableReportBalanceOption))]
        AccountsReceivableReportBalanceOption,
        [EnumType(typeof(CodeMapName.AccountsReceivableReportPrintOption))]
        AccountsReceivableReportPrintOption,
        /// <summary>
        /// Enum.Parse and Enum.TryParse match member names exactly unless asked to ignore case. The
        /// text "AcoInferences" finds nothing here; only the spelling ACOInferences gives value 3,
        /// and ACOQuestion is 4.
        /// </summary>
        [EnumType(typeof(CodeMapName.ACOInferences))]
        ACOInferences,
        [EnumType(typeof(CodeMapName.ACOQuestion))]
        ACOQuestion,
        [EnumType(typeof(CodeMapName.ActionAuditType))]
        ActionAuditType,
        [EnumType(typeof(CodeMapName.ActionSearchModal))]
        ActionSearchModal,
        [EnumType(typeof(CodeMapName.AdditionalQualifier))]
        AdditionalQualifier,
        [EnumType(typeof(CodeMapName.AddressType))]
        AddressType,
        /// <summary>
        /// AdminGroupKey is 9. The EnumType attribute is the only thing that ties it to
        /// CodeMapName.AdminGroupKey; the shared spelling alone does not link the two in any way
        /// the compiler checks.
        /// </summary>
        [EnumType(typeof(CodeMapName.AdminGroupKey))]
        AdminGroupKey,
        [EnumType(typeof(CodeMapName.AdministrativeDocumentCategorySubCategories))]
        AdministrativeDocumentCategorySubCategories,
        [EnumType(typeof(CodeMapName.AdultHistory))]
        AdultHistory,
        [EnumType(typeof(CodeMapName.AdvanceDirectiveStatus))]
        AdvanceDirectiveStatus,
        [EnumType(typeof(CodeMapName.AgeRangeGroup))]
        AgeRangeGroup,
        [EnumType(typeof(CodeMapName.AgeType))]
        AgeType,
        [EnumType(typeof(CodeMapName.AlgorithmTypes))]
        AlgorithmTypes,
        [EnumType(typeof(CodeMapName.AllergyKnownNoKnownHistories))]
        AllergyKnownNoKnownHistories,
        /// <summary>
        /// AllergySeverity is 17 and has a type. The member that follows it, AllergySeverityRank,
        /// has none, yet it still takes a position, so AllergyStatus lands at 19 rather than 18.
        /// </summary>
        [EnumType(typeof(CodeMapName.AllergySeverity))]
        AllergySeverity,
        /// <summary>
        /// AllergySeverityRank (18) carries no attribute. A reflection call such as
        /// GetCustomAttribute for EnumType on this field returns null, so code that reads types
        /// from these members must allow for a missing one.
        /// </summary>
        AllergySeverityRank,
        [EnumType(typeof(CodeMapName.AllergyStatus))]
        AllergyStatus,
        [EnumType(typeof(CodeMapName.Application))]
        Application,
        [EnumType(typeof(CodeMapName.ApplicationModule))]
        ApplicationModule,
        [EnumType(typeof(CodeMapName.ApplicationType))]
        ApplicationType,
        [EnumType(typeof(CodeMapName.AppointmentCancelReasonSynonym))]
        AppointmentCancelReasonSynonym,
        [EnumType(typeof(CodeMapName.AppointmentCheckInStatus))]
        AppointmentCheckInStatus,
        /// <summary>
        /// ImmunizationRegistryStatus sits inside the Appointment run at position 25, which pushes
        /// AppointmentLookups to 26. Moving it to the other Immunization members would change its
        /// own value and lower every member in between by one.
        /// </summary>
        [EnumType(typeof(CodeMapName.ImmunizationRegistryStatus))]
        ImmunizationRegistryStatus,
        [EnumType(typeof(CodeMapName.AppointmentLookups))]
        AppointmentLookups,
        /// <summary>
        /// AppointmentOnHoldThreshold (27) has no EnumType and names no type. It still counts in
        /// the numbering, so Appointmentpreference below is 28.
        /// </summary>
        AppointmentOnHoldThreshold,
        /// <summary>
        /// The member is spelled Appointmentpreference, with a lower-case p. The text
        /// "AppointmentPreference" does not parse to it unless case is ignored, and ToString
        /// returns this exact spelling.
        /// </summary>
        [EnumType(typeof(CodeMapName.Appointmentpreference))]
        Appointmentpreference,
        [EnumType(typeof(CodeMapName.AppointmentSchedulingRestrictions))]
        AppointmentSchedulingRestrictions,
        [EnumType(typeof(CodeMapName.AppointmentStatus))]
        AppointmentStatus,
        [EnumType(typeof(CodeMapName.AppointmentStatusCriterion))]
        AppointmentStatusCriterion,
        [EnumType(typeof(CodeMapName.AppointmentType))]
        AppointmentType,
        [EnumType(typeof(CodeMapName.AppointmentVisitReason))]
        AppointmentVisitReason,
        [EnumType(typeof(CodeMapName.AppointmentTypeCategory))]
        AppointmentTypeCategory,
        [EnumType(typeof(CodeMapName.AuditActionType))]
        AuditActionType,
        [EnumType(typeof(CodeMapName.AuditModule))]
        AuditModule,
        [EnumType(typeof(CodeMapName.AuditTypes))]
        AuditTypes,
        [EnumType(typeof(CodeMapName.AuthoringEntity))]
        AuthoringEntity,
        [EnumType(typeof(CodeMapName.BenefitAssignmentCertification))]
        BenefitAssignmentCertification,
        [EnumType(typeof(CodeMapName.BillCommentType))]
        BillCommentType,
        [EnumType(typeof(CodeMapName.BillingReportInsuranceOrderOption))]
        BillingReportInsuranceOrderOption,
        [EnumType(typeof(CodeMapName.BillingReportSortByOption))]
        BillingReportSortByOption,
        [EnumType(typeof(CodeMapName.BillPreference))]
        BillPreference,
        [EnumType(typeof(CodeMapName.BillPrintStatementReturnFacilityAddress))]
        BillPrintStatementReturnFacilityAddress,
        [EnumType(typeof(CodeMapName.BloodPressureCuffSizes))]
        BloodPressureCuffSizes,
        [EnumType(typeof(CodeMapName.BloodPressurePosition))]
        BloodPressurePosition,
        [EnumType(typeof(CodeMapName.BloodPressureSiteTaken))]
        BloodPressureSiteTaken,
        [EnumType(typeof(CodeMapName.CallerLoginID))]
        CallerLoginID,
        [EnumType(typeof(CodeMapName.CardType))]
        CardType,
        [EnumType(typeof(CodeMapName.ChargeReportGroupingOptions))]
        ChargeReportGroupingOptions,
        [EnumType(typeof(CodeMapName.ChartNoteEMServiceCategory))]
        ChartNoteEMServiceCategory,
        [EnumType(typeof(CodeMapName.ChartNoteSectionType))]
        ChartNoteSectionType,
        [EnumType(typeof(CodeMapName.ChartNoteStatus))]
        ChartNoteStatus,
        [EnumType(typeof(CodeMapName.ChartNoteType))]
        ChartNoteType,
        [EnumType(typeof(CodeMapName.ChartTemplateType))]
        ChartTemplateType,
        /// <summary>
        /// The ActualCategoryName text keeps a slash, which no C# identifier can hold. The member
        /// name CheckInOutSplitterPreference and the text are therefore not equal, and any
        /// comparison of a category name with this member's ToString result misses unless the
        /// attribute is read.
        /// </summary>
        [EnumType(typeof(CodeMapName.CheckInOutSplitterPreference))]
        [ActualCategoryName("CheckIn/OutSplitterPreference")]
        CheckInOutSplitterPreference,
        [EnumType(typeof(CodeMapName.ClaimBatchStatus))]
        ClaimBatchStatus,
        [EnumType(typeof(CodeMapName.ClaimFrequency))]
        ClaimFrequency,
        [EnumType(typeof(CodeMapName.ClaimPayerClearinghouse))]
        ClaimPayerClearinghouse,
        [EnumType(typeof(CodeMapName.ClearingHouseDetails))]
        ClearingHouseDetails,
        [EnumType(typeof(CodeMapName.ClinicalStaffCertification))]
        ClinicalStaffCertification,
        /// <summary>
        /// The underscore in CodeSystem_OIDs is part of the identifier. ToString returns it as
        /// written, and parsing a name without the underscore finds nothing.
        /// </summary>
        [EnumType(typeof(CodeMapName.CodeSystem_OIDs))]
        CodeSystem_OIDs,
        [EnumType(typeof(CodeMapName.CommonConceptTypes))]
        CommonConceptTypes,
        [EnumType(typeof(CodeMapName.ComponentNormality))]
        ComponentNormality,
        [EnumType(typeof(CodeMapName.ComponentType))]
        ComponentType,
        [EnumType(typeof(CodeMapName.ConceptDataType))]
        ConceptDataType,
        [EnumType(typeof(CodeMapName.ConceptLinkQualifier))]
        ConceptLinkQualifier,
        [EnumType(typeof(CodeMapName.ConceptLinkType))]
        ConceptLinkType,
        [EnumType(typeof(CodeMapName.ConceptStatus))]
        ConceptStatus,
        [EnumType(typeof(CodeMapName.ConceptSynonymLink_QualifierSynonym))]
        ConceptSynonymLink_QualifierSynonym,
        [EnumType(typeof(CodeMapName.ConceptType))]
        ConceptType,
        [EnumType(typeof(CodeMapName.ConsentTypes))]
        ConsentTypes,
        [EnumType(typeof(CodeMapName.ContentFlowsheets))]
        ContentFlowsheets,
        [EnumType(typeof(CodeMapName.ControlType))]
        ControlType,
        [EnumType(typeof(CodeMapName.CorrectionDefinition))]
        CorrectionDefinition,
        [EnumType(typeof(CodeMapName.CostType))]
        CostType,
        [EnumType(typeof(CodeMapName.CountryCode))]
        CountryCode,
        [EnumType(typeof(CodeMapName.CPTCodes))]
        CPTCodes,
        [EnumType(typeof(CodeMapName.CriteriaSet))]
        CriteriaSet,
        [EnumType(typeof(CodeMapName.DaaSDocumentCategories))]
        DaaSDocumentCategories,
        [EnumType(typeof(CodeMapName.DateTimePrecision))]
        DateTimePrecision,
        /// <summary>
        /// The CodeMapName qualifier makes the attribute name the DayOfWeek type under CodeMapName.
        /// No System.DayOfWeek is involved, even though the member shares that simple name.
        /// </summary>
        [EnumType(typeof(CodeMapName.DayOfWeek))]
        DayOfWeek,
        /// <summary>
        /// The three EnterpriseErx members sit between DayOfWeek and DeclineToAnswerChoices rather
        /// than with the other E members. Their values come from this spot, and moving them would
        /// shift every member from DeclineToAnswerChoices down to the E members.
        /// </summary>
        [EnumType(typeof(CodeMapName.EnterpriseErxView))]
        EnterpriseErxView,
        [EnumType(typeof(CodeMapName.EnterpriseErxModule))]
        EnterpriseErxModule,
        [EnumType(typeof(CodeMapName.EnterpriseErxModuleContext))]
        EnterpriseErxModuleContext,
        [EnumType(typeof(CodeMapName.DeclineToAnswerChoices))]
        DeclineToAnswerChoices,
        [EnumType(typeof(CodeMapName.DefaultFeeSchedule))]
        DefaultFeeSchedule,
        [EnumType(typeof(CodeMapName.DefaultFilingMethod))]
        DefaultFilingMethod,
        [EnumType(typeof(CodeMapName.DefaultFilingType))]
        DefaultFilingType,
        [EnumType(typeof(CodeMapName.DefaultHIPAAPreference))]
        DefaultHIPAAPreference,
        [EnumType(typeof(CodeMapName.DefaultMessageRecipient))]
        DefaultMessageRecipient,
        [EnumType(typeof(CodeMapName.DefaultProcessingStatus))]
        DefaultProcessingStatus,
        [EnumType(typeof(CodeMapName.DefaultReasons))]
        DefaultReasons,
        [EnumType(typeof(CodeMapName.DemoAddressType))]
        DemoAddressType,
        [EnumType(typeof(CodeMapName.DemographicEthnicities))]
        DemographicEthnicities,
        [EnumType(typeof(CodeMapName.DemographicRaces))]
        DemographicRaces,
        [EnumType(typeof(CodeMapName.DemographicRacesToTransform))]
        DemographicRacesToTransform,
        [EnumType(typeof(CodeMapName.DemographicsImageType))]
        DemographicsImageType,
        [EnumType(typeof(CodeMapName.DeviceStatus))]
        DeviceStatus,
        [EnumType(typeof(CodeMapName.DiagnosisGroupSetType))]
        DiagnosisGroupSetType,
        [EnumType(typeof(CodeMapName.DiagnosisGroupType))]
        DiagnosisGroupType,
        [EnumType(typeof(CodeMapName.DisplayLocation))]
        DisplayLocation,
        [EnumType(typeof(CodeMapName.DisplayType))]
        DisplayType,
        [EnumType(typeof(CodeMapName.DocumentNormalityStatus))]
        DocumentNormalityStatus,
        /// <summary>
        /// DocumentTypes has a type. The member right after it, DocumentTypeToOrderSynonym, does
        /// not.
        /// </summary>
        [EnumType(typeof(CodeMapName.DocumentTypes))]
        DocumentTypes,
        /// <summary>
        /// DocumentTypeToOrderSynonym has no EnumType, and neither does OrderSynonymToDocumentType
        /// further down. These are two separate members with their own values, and neither one
        /// names a type through this enum.
        /// </summary>
        DocumentTypeToOrderSynonym,
        [EnumType(typeof(CodeMapName.DrugCheckResponseSource))]
        DrugCheckResponseSource,
        [EnumType(typeof(CodeMapName.DrugSegmentUnitOfMeasure))]
        DrugSegmentUnitOfMeasure,
        [EnumType(typeof(CodeMapName.DurablzenmeRiaHistoryAction))]
        DurablzenmeRiaHistoryAction,
        [EnumType(typeof(CodeMapName.DurationUnitTypes))]
        DurationUnitTypes,
        [EnumType(typeof(CodeMapName.DynamicControlType))]
        DynamicControlType,
        /// <summary>
        /// "E/M Search Context" holds a slash and spaces, so the member name EMSearchContext drops
        /// them. This attribute is the only place in this enum where that form of the name appears.
        /// </summary>
        [EnumType(typeof(CodeMapName.EMSearchContext))]
        [ActualCategoryName("E/M Search Context")]
        EMSearchContext,
        /// <summary>
        /// EandMServiceCategories spells out the "and", unlike the EM-prefixed members around it.
        /// Each name stands on its own, and lookups must use the exact form shown.
        /// </summary>
        [EnumType(typeof(CodeMapName.EandMServiceCategories))]
        EandMServiceCategories,
        [EnumType(typeof(CodeMapName.EDIDocumentType))]
        EDIDocumentType,
        [EnumType(typeof(CodeMapName.EDILogStatus))]
        EDILogStatus,
        [EnumType(typeof(CodeMapName.EDILogType))]
        EDILogType,
        [EnumType(typeof(CodeMapName.EmailAddressType))]
        EmailAddressType,
        [EnumType(typeof(CodeMapName.EMAmountOfDataReviewed))]
        EMAmountOfDataReviewed,
        [EnumType(typeof(CodeMapName.EMCalculatorElements))]
        EMCalculatorElements,
        [EnumType(typeof(CodeMapName.EMCheckboxQuestions))]
        EMCheckboxQuestions,
        [EnumType(typeof(CodeMapName.EMChiefComplaint))]
        EMChiefComplaint,
        [EnumType(typeof(CodeMapName.EMComplexity))]
        EMComplexity,
        [EnumType(typeof(CodeMapName.EMDiagnosisManagementOptions))]
        EMDiagnosisManagementOptions,
        [EnumType(typeof(CodeMapName.EMHistoryCalculatedLevel))]
        EMHistoryCalculatedLevel,
        [EnumType(typeof(CodeMapName.EMHistoryObtained))]
        EMHistoryObtained,
        [EnumType(typeof(CodeMapName.EMHistoryTypes))]
        EMHistoryTypes,
        /// <summary>
        /// EMHPIQuestions has no EnumType, though the EM members around it have one, so reading a
        /// type from it gives nothing.
        /// </summary>
        EMHPIQuestions,
        /// <summary>
        /// This member and EMMedicalDecisionMakingCalculatedLevel two entries below differ by one
        /// letter. They are distinct members with distinct values, each pointing to its own type
        /// under CodeMapName, so a lookup by name reaches only the one whose spelling it matches
        /// exactly.
        /// </summary>
        [EnumType(typeof(CodeMapName.EMMedicalDecisionMakinCalculatedLevel))]
        EMMedicalDecisionMakinCalculatedLevel,
        [EnumType(typeof(CodeMapName.EMMedicalDecisionMaking))]
        EMMedicalDecisionMaking,
        [EnumType(typeof(CodeMapName.EMMedicalDecisionMakingCalculatedLevel))]
        EMMedicalDecisionMakingCalculatedLevel,
        [EnumType(typeof(CodeMapName.EMPhysicalExamCalculatedLevel))]
        EMPhysicalExamCalculatedLevel,
        [EnumType(typeof(CodeMapName.EmploymentStatus))]
        EmploymentStatus,
        [EnumType(typeof(CodeMapName.EMReviewOfSystemsElements))]
        EMReviewOfSystemsElements,
        /// <summary>
        /// The name is taken as written: parsing must match EMRiskOfMorbityOrMortality letter for
        /// letter, or it finds no member.
        /// </summary>
        [EnumType(typeof(CodeMapName.EMRiskOfMorbityOrMortality))]
        EMRiskOfMorbityOrMortality,
        /// <summary>
        /// EMROSSystems has no EnumType, so like EMHPIQuestions it is a category with no type
        /// attached.
        /// </summary>
        EMROSSystems,
        [EnumType(typeof(CodeMapName.EMScoreCategories))]
        EMScoreCategories,
        [EnumType(typeof(CodeMapName.EncounterNoteType))]
        EncounterNoteType,
        [EnumType(typeof(CodeMapName.EnterpriseRequestActionStatus))]
        EnterpriseRequestActionStatus,
        [EnumType(typeof(CodeMapName.EnterpriseRequestActionType))]
        EnterpriseRequestActionType,
        [EnumType(typeof(CodeMapName.EnterpriseRequestStatus))]
        EnterpriseRequestStatus,
        [EnumType(typeof(CodeMapName.EnterpriseRequestType))]
        EnterpriseRequestType,
        [EnumType(typeof(CodeMapName.EntityRole))]
        EntityRole,
        [EnumType(typeof(CodeMapName.EPCSStatus))]
        EPCSStatus,
        [EnumType(typeof(CodeMapName.EPSDTProgram))]
        EPSDTProgram,
        [EnumType(typeof(CodeMapName.EPSDTReferralIndicator))]
        EPSDTReferralIndicator,
        [EnumType(typeof(CodeMapName.ErrorCode))]
        ErrorCode,
        [EnumType(typeof(CodeMapName.ErrorCodeDescription))]
        ErrorCodeDescription,
        [EnumType(typeof(CodeMapName.ErrorCodeMessageFormat))]
        ErrorCodeMessageFormat,
        [EnumType(typeof(CodeMapName.ErrorSeverity))]
        ErrorSeverity,
        [EnumType(typeof(CodeMapName.ErrorTable))]
        ErrorTable,
        /// <summary>
        /// eRxActivityType and eRxSendType begin with a lower-case letter, which C# allows.
        /// Case-sensitive parsing needs that exact form, and an ordinal sort of the names places
        /// them after all upper-case names.
        /// </summary>
        [EnumType(typeof(CodeMapName.eRxActivityType))]
        eRxActivityType,
        [EnumType(typeof(CodeMapName.eRxSendType))]
        eRxSendType,
        [EnumType(typeof(CodeMapName.EventLogSeverity))]
        EventLogSeverity,
        [EnumType(typeof(CodeMapName.EventStatus))]
        EventStatus,
        [EnumType(typeof(CodeMapName.EventSubscriber))]
        EventSubscriber,
        [EnumType(typeof(CodeMapName.EventType))]
        EventType,
        [EnumType(typeof(CodeMapName.EveryoneGroupKey))]
        EveryoneGroupKey,
        [EnumType(typeof(CodeMapName.ExportActionType))]
        ExportActionType,
        [EnumType(typeof(CodeMapName.ExportCCDSystemPreferences))]
        ExportCCDSystemPreferences,
        [EnumType(typeof(CodeMapName.ExportDocumentType))]
        ExportDocumentType,
        [EnumType(typeof(CodeMapName.ExternalIdentifierType))]
        ExternalIdentifierType,
        /// <summary>
        /// The name ExternalMesssagingFolder is used exactly as written here and on the type it
        /// names, so the two stay in step only while both keep that spelling.
        /// </summary>
        [EnumType(typeof(CodeMapName.ExternalMesssagingFolder))]
        ExternalMesssagingFolder,
        [EnumType(typeof(CodeMapName.ExtVocabularyType))]
        ExtVocabularyType,
        [EnumType(typeof(CodeMapName.FacilityDocumentCategories))]
        FacilityDocumentCategories,
        /// <summary>
        /// This member carries two EnumType attributes, which the compiler accepts only if EnumType
        /// allows multiple use. Reading one attribute with GetCustomAttribute throws
        /// AmbiguousMatchException here, so code that reads these members needs
        /// GetCustomAttributes. The second type is FacilityTimeZone, whose name does not equal the
        /// member name.
        /// </summary>
        [EnumType(typeof(CodeMapName.FacilityMigrationTimeZone))]
        [EnumType(typeof(PatientMigrationService.Models.FacilityTimeZone))]
        FacilityMigrationTimeZone,
        [EnumType(typeof(CodeMapName.FacilityPreferenceLanguage))]
        FacilityPreferenceLanguage,
        [EnumType(typeof(CodeMapName.FamilyMedicalHistoryLookups))]
        FamilyMedicalHistoryLookups,
        [EnumType(typeof(CodeMapName.FavoriteSynonymType))]
        FavoriteSynonymType,
        [EnumType(typeof(CodeMapName.FDBRoutesCommonSubset))]
        FDBRoutesCommonSubset,
        [EnumType(typeof(CodeMapName.FeeType))]
        FeeType,
        [EnumType(typeof(CodeMapName.FileType))]
        FileType,
        [EnumType(typeof(CodeMapName.FilingStatus))]
        FilingStatus,
        [EnumType(typeof(CodeMapName.FinancialClass))]
        FinancialClass,
        /// <summary>
        /// FIO2Values has no EnumType, so it is a category with a position (its value) but no
        /// linked type.
        /// </summary>
        FIO2Values,
        [EnumType(typeof(CodeMapName.FirstDegreeRelation))]
        FirstDegreeRelation,
        [EnumType(typeof(CodeMapName.FlowSheetPreference))]
        FlowSheetPreference,
        [EnumType(typeof(CodeMapName.FORMDescription))]
        FORMDescription,
        /// <summary>
        /// Gender and BirthSex are separate members next to each other, each with its own value and
        /// its own CodeMapName type. GenderIdentity appears much further down, inside the Problem
        /// run.
        /// </summary>
        [EnumType(typeof(CodeMapName.Gender))]
        Gender,
        [EnumType(typeof(CodeMapName.BirthSex))]
        BirthSex,
        [EnumType(typeof(CodeMapName.GeneralVitals))]
        GeneralVitals,
        [EnumType(typeof(CodeMapName.GenericCodeType))]
        GenericCodeType,
        [EnumType(typeof(CodeMapName.GenericTemplateTypes))]
        GenericTemplateTypes,
        [EnumType(typeof(CodeMapName.GlobalHIPAAPreference))]
        GlobalHIPAAPreference,
        /// <summary>
        /// GraphColorCodes has no EnumType. Code that needs a type for every member gets none for
        /// this one.
        /// </summary>
        GraphColorCodes,
        [EnumType(typeof(CodeMapName.HabitFrequency))]
        HabitFrequency,
        [EnumType(typeof(CodeMapName.Habits))]
        Habits,
        [EnumType(typeof(CodeMapName.HabitType))]
        HabitType,
        [EnumType(typeof(CodeMapName.HabitUse))]
        HabitUse,
        [EnumType(typeof(CodeMapName.HealthExchangePatientConsent))]
        HealthExchangePatientConsent,
        [EnumType(typeof(CodeMapName.HL7AcknowledgmentCode))]
        HL7AcknowledgmentCode,
        [EnumType(typeof(CodeMapName.HL7ApplicationErrorCode))]
        HL7ApplicationErrorCode,
        [EnumType(typeof(CodeMapName.HL7ErrorStatusCode))]
        HL7ErrorStatusCode,
        /// <summary>
        /// HL7AbnormalFlagsDescription is the one HL7 member here without an EnumType. Its HL7
        /// neighbours each name a type, so no rule based only on the HL7 prefix can assume a type
        /// is present.
        /// </summary>
        HL7AbnormalFlagsDescription,
        [EnumType(typeof(CodeMapName.HL7LabResultCode))]
        HL7LabResultCode,
        [EnumType(typeof(CodeMapName.HL7MoodCode))]
        HL7MoodCode,
        [EnumType(typeof(CodeMapName.HL7ObservationStatusDescription))]
        HL7ObservationStatusDescription,
        [EnumType(typeof(CodeMapName.HL7OrderStatusDescription))]
        HL7OrderStatusDescription,
        [EnumType(typeof(CodeMapName.HL7Participation))]
        HL7Participation,
        [EnumType(typeof(CodeMapName.HolidayDateType))]
        HolidayDateType,
        [EnumType(typeof(CodeMapName.HolidayDayOfWeek))]
        HolidayDayOfWeek,
        [EnumType(typeof(CodeMapName.HolidayDayOfWeekOccurrence))]
        HolidayDayOfWeekOccurrence,
        [EnumType(typeof(CodeMapName.HolidayMonth))]
        HolidayMonth,
        [EnumType(typeof(CodeMapName.HSSection_CDASection))]
        HSSection_CDASection,
        [EnumType(typeof(CodeMapName.HSSectionSubTypes))]
        HSSectionSubTypes,
        [EnumType(typeof(CodeMapName.HSSectionTypes))]
        HSSectionTypes,
        [EnumType(typeof(CodeMapName.ICDBillableStatus))]
        ICDBillableStatus,
        [EnumType(typeof(CodeMapName.ICUVitals))]
        ICUVitals,
        [EnumType(typeof(CodeMapName.IFEHL7ComponentIdentifiers))]
        IFEHL7ComponentIdentifiers,
        [EnumType(typeof(CodeMapName.IFEMessageLogSeverity))]
        IFEMessageLogSeverity,
        [EnumType(typeof(CodeMapName.IFEMessageStatus))]
        IFEMessageStatus,
        [EnumType(typeof(CodeMapName.IFEOtherUnmatchedMessageType))]
        IFEOtherUnmatchedMessageType,
        [EnumType(typeof(CodeMapName.ImageToolOpenContext))]
        ImageToolOpenContext,
        [EnumType(typeof(CodeMapName.ImmunizationConsent))]
        ImmunizationConsent,
        [EnumType(typeof(CodeMapName.ImmunizationProtectedGroups))]
        ImmunizationProtectedGroups,
        [EnumType(typeof(CodeMapName.Immunizations))]
        Immunizations,
        [EnumType(typeof(CodeMapName.ImmunizationStatus))]
        ImmunizationStatus,
        [EnumType(typeof(CodeMapName.ImmunizationRoute))]
        ImmunizationRoute,
        [EnumType(typeof(CodeMapName.ImmunizationSite))]
        ImmunizationSite,
        [EnumType(typeof(CodeMapName.ImportActionType))]
        ImportActionType,
        [EnumType(typeof(CodeMapName.ImportFailureReasonType))]
        ImportFailureReasonType,
        [EnumType(typeof(CodeMapName.InlineMenu))]
        InlineMenu,
        [EnumType(typeof(CodeMapName.InsuranceAddressType))]
        InsuranceAddressType,
        [EnumType(typeof(CodeMapName.InsuranceEligibilityStatus))]
        InsuranceEligibilityStatus,
        [EnumType(typeof(CodeMapName.InsurancePhoneType))]
        InsurancePhoneType,
        [EnumType(typeof(CodeMapName.InsurancePlanType))]
        InsurancePlanType,
        [EnumType(typeof(CodeMapName.InsurancePreference))]
        InsurancePreference,
        [EnumType(typeof(CodeMapName.IntakeQuestionApprovalStatus))]
        IntakeQuestionApprovalStatus,
        [EnumType(typeof(CodeMapName.InteractionTypes))]
        InteractionTypes,
        [EnumType(typeof(CodeMapName.InterfaceCustomOptionID))]
        InterfaceCustomOptionID,
        [EnumType(typeof(CodeMapName.InterfaceEventID))]
        InterfaceEventID,
        [EnumType(typeof(CodeMapName.InterfaceSectionInstanceID))]
        InterfaceSectionInstanceID,
        [EnumType(typeof(CodeMapName.InterfaceTranslation))]
        InterfaceTranslation,
        [EnumType(typeof(CodeMapName.InterfaceTriggerID))]
        InterfaceTriggerID,
        [EnumType(typeof(CodeMapName.InvoiceStatusCodes))]
        InvoiceStatusCodes,
        [EnumType(typeof(CodeMapName.IOEBestPractice))]
        IOEBestPractice,
        [EnumType(typeof(CodeMapName.IOEOrderTimeFrameOperator))]
        IOEOrderTimeFrameOperator,
        [EnumType(typeof(CodeMapName.JobStatus))]
        JobStatus,
        [EnumType(typeof(CodeMapName.JobRecurrenceInterval))]
        JobRecurrenceInterval,
        [EnumType(typeof(CodeMapName.JobRecurrenceType))]
        JobRecurrenceType,
        [EnumType(typeof(CodeMapName.JobType))]
        JobType,
        [EnumType(typeof(CodeMapName.Language))]
        Language,
        [EnumType(typeof(CodeMapName.LicenseNumberType))]
        LicenseNumberType,
        [EnumType(typeof(CodeMapName.ListTitles))]
        ListTitles,
        /// <summary>
        /// CustomConceptParent sits between ListTitles and LKUPState rather than with the C
        /// members. Its value comes from this position.
        /// </summary>
        [EnumType(typeof(CodeMapName.CustomConceptParent))]
        CustomConceptParent,
        /// <summary>
        /// LKUPState, State, StateAbbrToTableKey and MigrationStateCode are four separate members,
        /// each with its own value and its own CodeMapName type. None of them stands in for another
        /// through this enum.
        /// </summary>
        [EnumType(typeof(CodeMapName.LKUPState))]
        LKUPState,
        [EnumType(typeof(CodeMapName.LoginType))]
        LoginType,
        [EnumType(typeof(CodeMapName.MaritalStatus))]
        MaritalStatus,
        [EnumType(typeof(CodeMapName.MasterAnswerSets))]
        MasterAnswerSets,
        [EnumType(typeof(CodeMapName.MasterTemplates))]
        MasterTemplates,
        [EnumType(typeof(CodeMapName.MedicationActions))]
        MedicationActions,
        [EnumType(typeof(CodeMapName.MedicationDispenseType))]
        MedicationDispenseType,
        [EnumType(typeof(CodeMapName.MedicationHistoryDescription))]
        MedicationHistoryDescription,
        [EnumType(typeof(CodeMapName.MedicationHistoryPatientConsent))]
        MedicationHistoryPatientConsent,
        [EnumType(typeof(CodeMapName.MedicationLookups))]
        MedicationLookups,
        [EnumType(typeof(CodeMapName.MedicationSendMethods))]
        MedicationSendMethods,
        [EnumType(typeof(CodeMapName.MedicationStatus))]
        MedicationStatus,
        [EnumType(typeof(CodeMapName.MessageSuccessStatus))]
        MessageSuccessStatus,
        [EnumType(typeof(CodeMapName.MessageCategory))]
        MessageCategory,
        [EnumType(typeof(CodeMapName.MigrationImportType))]
        MigrationImportType,
        /// <summary>
        /// MigrationStateCode has two EnumType attributes, like FacilityMigrationTimeZone, so
        /// single-attribute reads throw and all the EnumType attributes must be read. The second
        /// type is called StateCode, not MigrationStateCode.
        /// </summary>
        [EnumType(typeof(CodeMapName.MigrationStateCode))]
        [EnumType(typeof(PatientMigrationService.Models.StateCode))]
        MigrationStateCode,
        [EnumType(typeof(CodeMapName.MigrationStatus))]
        MigrationStatus,
        [EnumType(typeof(CodeMapName.NoKnownHistories))]
        NoKnownHistories,
        [EnumType(typeof(CodeMapName.NoteBillable))]
        NoteBillable,
        [EnumType(typeof(CodeMapName.NotificationAction))]
        NotificationAction,
        [EnumType(typeof(CodeMapName.NotificationActionAttribute))]
        NotificationActionAttribute,
        [EnumType(typeof(CodeMapName.NotificationOperation))]
        NotificationOperation,
        [EnumType(typeof(CodeMapName.NotificationType))]
        NotificationType,
        [EnumType(typeof(CodeMapName.OBGynVitals))]
        OBGynVitals,
        [EnumType(typeof(CodeMapName.ObservationStatus))]
        ObservationStatus,
        [EnumType(typeof(CodeMapName.ObservationSubConceptType))]
        ObservationSubConceptType,
        [EnumType(typeof(CodeMapName.ObservationType))]
        ObservationType,
        [EnumType(typeof(CodeMapName.Operator))]
        Operator,
        [EnumType(typeof(CodeMapName.OrderAnswerOptions))]
        OrderAnswerOptions,
        [EnumType(typeof(CodeMapName.OrderNextAction))]
        OrderNextAction,
        [EnumType(typeof(CodeMapName.OrderParentConceptSubType))]
        OrderParentConceptSubType,
        [EnumType(typeof(CodeMapName.OrderSearchType))]
        OrderSearchType,
        [EnumType(typeof(CodeMapName.OrderStatus))]
        OrderStatus,
        [EnumType(typeof(CodeMapName.OrderStatusType))]
        OrderStatusType,
        [EnumType(typeof(CodeMapName.OrderSubConceptType))]
        OrderSubConceptType,
        /// <summary>
        /// OrderSynonymToDocumentType, like its reverse DocumentTypeToOrderSynonym, has no
        /// EnumType. The two have unrelated values, set only by where each appears.
        /// </summary>
        OrderSynonymToDocumentType,
        [EnumType(typeof(CodeMapName.OrderUserActionType))]
        OrderUserActionType,
        [EnumType(typeof(CodeMapName.OrdinalSynonym))]
        OrdinalSynonym,
        /// <summary>
        /// The second EnumType here names OrganizationAddressType, which drops "Migration" from the
        /// member name. Code that matches types to members by name finds only the CodeMapName type.
        /// </summary>
        [EnumType(typeof(CodeMapName.OrganizationMigrationAddressType))]
        [EnumType(typeof(PatientMigrationService.Models.OrganizationAddressType))]
        OrganizationMigrationAddressType,
        [EnumType(typeof(CodeMapName.OtherTobacco))]
        OtherTobacco,
        [EnumType(typeof(CodeMapName.OutboundFaxStatus))]
        OutboundFaxStatus,
        [EnumType(typeof(CodeMapName.OverdueOrderSearchParameters))]
        OverdueOrderSearchParameters,
        [EnumType(typeof(CodeMapName.PatientAccountStatus))]
        PatientAccountStatus,
        [EnumType(typeof(CodeMapName.PatientContactMethod))]
        PatientContactMethod,
        [EnumType(typeof(CodeMapName.PatientDocumentCategories))]
        PatientDocumentCategories,
        /// <summary>
        /// This member and the next two each carry a second EnumType whose type name drops the
        /// PatientMigration prefix (HealthCareWorkerCertification, PersonNamePrefix,
        /// PersonNameSuffix). All three need multi-attribute reads.
        /// </summary>
        [EnumType(typeof(CodeMapName.PatientMigrationHealthCareWorkerCertification))]
        [EnumType(typeof(PatientMigrationService.Models.HealthCareWorkerCertification))]
        PatientMigrationHealthCareWorkerCertification,
        /// <summary>
        /// Here the second type is PersonNamePrefix, while the member says PersonPrefix. The names
        /// differ by more than the prefix, so no simple name rule maps one to the other.
        /// </summary>
        [EnumType(typeof(CodeMapName.PatientMigrationPersonPrefix))]
        [EnumType(typeof(PatientMigrationService.Models.PersonNamePrefix))]
        PatientMigrationPersonPrefix,
        /// <summary>
        /// The suffix member follows the prefix member and uses the same two-attribute form, with
        /// PersonNameSuffix as the second type.
        /// </summary>
        [EnumType(typeof(CodeMapName.PatientMigrationPersonSuffix))]
        [EnumType(typeof(PatientMigrationService.Models.PersonNameSuffix))]
        PatientMigrationPersonSuffix,
        [EnumType(typeof(CodeMapName.PatientPortalStatus))]
        PatientPortalStatus,
        [EnumType(typeof(CodeMapName.UpdoxPortalStatus))]
        UpdoxPortalStatus,
        [EnumType(typeof(CodeMapName.PatientResponse))]
        PatientResponse,
        [EnumType(typeof(CodeMapName.PatientType))]
        PatientType,
        [EnumType(typeof(CodeMapName.PaymentSearchType))]
        PaymentSearchType,
        [EnumType(typeof(CodeMapName.PaymentType))]
        PaymentType,
        [EnumType(typeof(CodeMapName.PediatricHistory))]
        PediatricHistory,
        [EnumType(typeof(CodeMapName.PercentileUnderlyingConceptID))]
        PercentileUnderlyingConceptID,
        /// <summary>
        /// CodeMapCategory has no Flags attribute, and its values run 0, 1, 2 in order.
        /// PharmacySpecialtyBitValue is therefore just its position, not a bit, and it names no
        /// type.
        /// </summary>
        PharmacySpecialtyBitValue,
        [EnumType(typeof(CodeMapName.PharmacySpecialtyType))]
        PharmacySpecialtyType,
        [EnumType(typeof(CodeMapName.PhoneType))]
        PhoneType,
        /// <summary>
        /// "PList: Problem Action" contains a colon and spaces. The member name cannot hold these,
        /// so it reads PListProblemAction, and the attribute holds the spaced form.
        /// </summary>
        [EnumType(typeof(CodeMapName.PListProblemAction))]
        [ActualCategoryName("PList: Problem Action")]
        PListProblemAction,
        /// <summary>
        /// Same form as the entry above: the member name leaves out the colon and spaces that the
        /// attribute text keeps.
        /// </summary>
        [EnumType(typeof(CodeMapName.PListProblemStatus))]
        [ActualCategoryName("PList: Problem Status")]
        PListProblemStatus,
        [EnumType(typeof(CodeMapName.POCTriggers))]
        POCTriggers,
        [EnumType(typeof(CodeMapName.PolicyClassification))]
        PolicyClassification,
        [EnumType(typeof(CodeMapName.PortalDocument))]
        PortalDocument,
        [EnumType(typeof(CodeMapName.PortalStatus))]
        PortalStatus,
        [EnumType(typeof(CodeMapName.PracticeSummaryAppointmentResourceOption))]
        PracticeSummaryAppointmentResourceOption,
        [EnumType(typeof(CodeMapName.Preference))]
        Preference,
        [EnumType(typeof(CodeMapName.PreferenceIdentifiers))]
        PreferenceIdentifiers,
        [EnumType(typeof(CodeMapName.PreferenceScope))]
        PreferenceScope,
        [EnumType(typeof(CodeMapName.PreferenceType))]
        PreferenceType,
        [EnumType(typeof(CodeMapName.Prefix))]
        Prefix,
        /// <summary>
        /// PREGNANT is all upper case, and it is also the name of its CodeMapName type. A
        /// case-sensitive parse of "Pregnant" finds nothing.
        /// </summary>
        [EnumType(typeof(CodeMapName.PREGNANT))]
        PREGNANT,
        [EnumType(typeof(CodeMapName.PrinterSendMethods))]
        PrinterSendMethods,
        [EnumType(typeof(CodeMapName.PrintingTypes))]
        PrintingTypes,
        [EnumType(typeof(CodeMapName.PrintReason))]
        PrintReason,
        [EnumType(typeof(CodeMapName.ProblemChronicity))]
        ProblemChronicity,
        [EnumType(typeof(CodeMapName.ProblemCourse))]
        ProblemCourse,
        [EnumType(typeof(CodeMapName.ProblemListDeleteReason))]
        ProblemListDeleteReason,
        [EnumType(typeof(CodeMapName.ProblemLookups))]
        ProblemLookups,
        [EnumType(typeof(CodeMapName.ProblemSeverity))]
        ProblemSeverity,
        /// <summary>
        /// SexualOrientation and GenderIdentity sit inside the Problem run, before
        /// ProblemSeverityRank, so they take values in that range. Moving them would change the
        /// values of ProblemSeverityRank and every member after it.
        /// </summary>
        [EnumType(typeof(CodeMapName.SexualOrientation))]
        SexualOrientation,
        [EnumType(typeof(CodeMapName.GenderIdentity))]
        GenderIdentity,
        /// <summary>
        /// ProblemSeverityRank has no EnumType, just like AllergySeverityRank. Both follow their
        /// severity member, and neither names a type.
        /// </summary>
        ProblemSeverityRank,
        [EnumType(typeof(CodeMapName.ProblemStatus))]
        ProblemStatus,
        [EnumType(typeof(CodeMapName.ProblemSynonymQualifier))]
        ProblemSynonymQualifier,
        [EnumType(typeof(CodeMapName.ProtectedGroupNames))]
        ProtectedGroupNames,
        [EnumType(typeof(CodeMapName.ProviderCertification))]
        ProviderCertification,
        [EnumType(typeof(CodeMapName.PublicityConsent))]
        PublicityConsent,
        [EnumType(typeof(CodeMapName.PulsePosition))]
        PulsePosition,
        [EnumType(typeof(CodeMapName.PulseRegularity))]
        PulseRegularity,
        [EnumType(typeof(CodeMapName.PulseSiteTaken))]
        PulseSiteTaken,
        [EnumType(typeof(CodeMapName.QuestionCategory))]
        QuestionCategory,
        [EnumType(typeof(CodeMapName.QuestionType))]
        QuestionType,
        [EnumType(typeof(CodeMapName.RADAxis))]
        RADAxis,
        [EnumType(typeof(CodeMapName.RADKeyword))]
        RADKeyword,
        [EnumType(typeof(CodeMapName.RADTopLevelView))]
        RADTopLevelView,
        [EnumType(typeof(CodeMapName.RecordRequestEntityTypes))]
        RecordRequestEntityTypes,
        [EnumType(typeof(CodeMapName.RecordRequestSendMethods))]
        RecordRequestSendMethods,
        [EnumType(typeof(CodeMapName.ReferenceDocumentSources))]
        ReferenceDocumentSources,
        [EnumType(typeof(CodeMapName.ReferralPurpose))]
        ReferralPurpose,
        [EnumType(typeof(CodeMapName.Relationship))]
        Relationship,
        [EnumType(typeof(CodeMapName.RelationshipByCode))]
        RelationshipByCode,
        [EnumType(typeof(CodeMapName.ReportBalanceOption))]
        ReportBalanceOption,
        [EnumType(typeof(CodeMapName.ReportCategory))]
        ReportCategory,
        [EnumType(typeof(CodeMapName.ReportCriterion))]
        ReportCriterion,
        [EnumType(typeof(CodeMapName.ReportDescription))]
        ReportDescription,
        [EnumType(typeof(CodeMapName.ReportName))]
        ReportName,
        [EnumType(typeof(CodeMapName.ReportPrintExportOption))]
        ReportPrintExportOption,
        [EnumType(typeof(CodeMapName.ReportRangeOption))]
        ReportRangeOption,
        [EnumType(typeof(CodeMapName.ReportRunStatus))]
        ReportRunStatus,
        [EnumType(typeof(CodeMapName.ReportTabType))]
        ReportTabType,
        [EnumType(typeof(CodeMapName.RepresentativeRelationship))]
        RepresentativeRelationship,
        [EnumType(typeof(CodeMapName.ReprintReason))]
        ReprintReason,
        [EnumType(typeof(CodeMapName.ResourceManagerType))]
        ResourceManagerType,
        [EnumType(typeof(CodeMapName.ResourceType))]
        ResourceType,
        [EnumType(typeof(CodeMapName.ResultQualifierType))]
        ResultQualifierType,
        [EnumType(typeof(CodeMapName.RoomStatus))]
        RoomStatus,
        [EnumType(typeof(CodeMapName.RoomType))]
        RoomType,
        [EnumType(typeof(CodeMapName.RoutingStatusType))]
        RoutingStatusType,
        [EnumType(typeof(CodeMapName.RuleAction))]
        RuleAction,
        [EnumType(typeof(CodeMapName.RuleActionAttribute))]
        RuleActionAttribute,
        [EnumType(typeof(CodeMapName.RuleActionOperation))]
        RuleActionOperation,
        [EnumType(typeof(CodeMapName.RuleActionOperationReason))]
        RuleActionOperationReason,
        [EnumType(typeof(CodeMapName.RuleActionReferralType))]
        RuleActionReferralType,
        [EnumType(typeof(CodeMapName.RuleCriterion))]
        RuleCriterion,
        [EnumType(typeof(CodeMapName.RuleDataType))]
        RuleDataType,
        [EnumType(typeof(CodeMapName.RuleOptionSet))]
        RuleOptionSet,
        [EnumType(typeof(CodeMapName.RulePriority))]
        RulePriority,
        /// <summary>
        /// RuleScheduleOption has no EnumType among Rule members that each have one, so a type read
        /// returns nothing here.
        /// </summary>
        RuleScheduleOption,
        [EnumType(typeof(CodeMapName.RuleType))]
        RuleType,
        [EnumType(typeof(CodeMapName.ScheduleCategoryTypes))]
        ScheduleCategoryTypes,
        [EnumType(typeof(CodeMapName.SchedulePreference))]
        SchedulePreference,
        [EnumType(typeof(CodeMapName.SchedulePreferenceType))]
        SchedulePreferenceType,
        [EnumType(typeof(CodeMapName.ResourcePreferenceType))]
        ResourcePreferenceType,
        [EnumType(typeof(CodeMapName.ScheduleTimeGrid))]
        ScheduleTimeGrid,
        [EnumType(typeof(CodeMapName.SecurityGroup))]
        SecurityGroup,
        [EnumType(typeof(CodeMapName.SignatureSource))]
        SignatureSource,
        [EnumType(typeof(CodeMapName.SmokingStatusRecodeValues))]
        SmokingStatusRecodeValues,
        [EnumType(typeof(CodeMapName.SocialHistory))]
        SocialHistory,
        [EnumType(typeof(CodeMapName.SocialHistoryAnswer))]
        SocialHistoryAnswer,
        [EnumType(typeof(CodeMapName.SocialHistoryCategory))]
        SocialHistoryCategory,
        [EnumType(typeof(CodeMapName.SocialHistoryConcept))]
        SocialHistoryConcept,
        [EnumType(typeof(CodeMapName.SocialHistoryFrequency))]
        SocialHistoryFrequency,
        [EnumType(typeof(CodeMapName.SocialHistoryParentCategory))]
        SocialHistoryParentCategory,
        [EnumType(typeof(CodeMapName.SocialHistoryType))]
        SocialHistoryType,
        [EnumType(typeof(CodeMapName.SOCQuestion))]
        SOCQuestion,
        [EnumType(typeof(CodeMapName.Specialty))]
        Specialty,
        /// <summary>
        /// SSNStaus is matched exactly as spelled. A lookup for "SSNStatus" finds no member and no
        /// type.
        /// </summary>
        [EnumType(typeof(CodeMapName.SSNStaus))]
        SSNStaus,
        [EnumType(typeof(CodeMapName.StartTimePreferenceType))]
        StartTimePreferenceType,
        [EnumType(typeof(CodeMapName.State))]
        State,
        /// <summary>
        /// StateAbbrToTableKey and TableKey further down are separate members, each with its own
        /// CodeMapName type.
        /// </summary>
        [EnumType(typeof(CodeMapName.StateAbbrToTableKey))]
        StateAbbrToTableKey,
        [EnumType(typeof(CodeMapName.StatementPreference))]
        StatementPreference,
        [EnumType(typeof(CodeMapName.StatementTypeOption))]
        StatementTypeOption,
        [EnumType(typeof(CodeMapName.SubConceptType))]
        SubConceptType,
        [EnumType(typeof(CodeMapName.Suffix))]
        Suffix,
        [EnumType(typeof(CodeMapName.SummaryByInsuranceCompanyReportGroupingOption))]
        SummaryByInsuranceCompanyReportGroupingOption,
        [EnumType(typeof(CodeMapName.SymptomIndicatorType))]
        SymptomIndicatorType,
        [EnumType(typeof(CodeMapName.SynonymQualifier))]
        SynonymQualifier,
        [EnumType(typeof(CodeMapName.TableKey))]
        TableKey,
        [EnumType(typeof(CodeMapName.TaskCompletionPercentage))]
        TaskCompletionPercentage,
        [EnumType(typeof(CodeMapName.TaskPriority))]
        TaskPriority,
        /// <summary>
        /// The CodeMapName qualifier selects that TaskStatus type. It does not refer to any other
        /// type called TaskStatus.
        /// </summary>
        [EnumType(typeof(CodeMapName.TaskStatus))]
        TaskStatus,
        [EnumType(typeof(CodeMapName.TaskStatusSearchType))]
        TaskStatusSearchType,
        [EnumType(typeof(CodeMapName.TemperatureSiteTaken))]
        TemperatureSiteTaken,
        [EnumType(typeof(CodeMapName.TemplateBoldType))]
        TemplateBoldType,
        [EnumType(typeof(CodeMapName.TemplateComponentCommentType))]
        TemplateComponentCommentType,
        [EnumType(typeof(CodeMapName.TemplateComponentType))]
        TemplateComponentType,
        [EnumType(typeof(CodeMapName.TemplateConjunctionType))]
        TemplateConjunctionType,
        [EnumType(typeof(CodeMapName.TemplateEAndMType))]
        TemplateEAndMType,
        [EnumType(typeof(CodeMapName.TemplateLibraryType))]
        TemplateLibraryType,
        [EnumType(typeof(CodeMapName.TemplateNormalityType))]
        TemplateNormalityType,
        [EnumType(typeof(CodeMapName.TemplateSegmentTypes))]
        TemplateSegmentTypes,
        [EnumType(typeof(CodeMapName.TemplateStatus))]
        TemplateStatus,
        [EnumType(typeof(CodeMapName.TemplateStructureType))]
        TemplateStructureType,
        [EnumType(typeof(CodeMapName.TemplateSubType))]
        TemplateSubType,
        [EnumType(typeof(CodeMapName.TemplateType))]
        TemplateType,
        [EnumType(typeof(CodeMapName.TerminationReason))]
        TerminationReason,
        [EnumType(typeof(CodeMapName.TobaccoExposure))]
        TobaccoExposure,
        [EnumType(typeof(CodeMapName.ToolBarIcons))]
        ToolBarIcons,
        [EnumType(typeof(CodeMapName.TrackingBoardGrids))]
        TrackingBoardGrids,
        [EnumType(typeof(CodeMapName.TrendRangeDescription))]
        TrendRangeDescription,
        [EnumType(typeof(CodeMapName.TypeOfService))]
        TypeOfService,
        [EnumType(typeof(CodeMapName.UnitOfMeasureCode))]
        UnitOfMeasureCode,
        [EnumType(typeof(CodeMapName.UserAccountStatus))]
        UserAccountStatus,
        [EnumType(typeof(CodeMapName.UserActionType))]
        UserActionType,
        [EnumType(typeof(CodeMapName.UserStatus))]
        UserStatus,
        [EnumType(typeof(CodeMapName.VaccineFundingSource))]
        VaccineFundingSource,
        [EnumType(typeof(CodeMapName.VFCEligibility))]
        VFCEligibility,
        [EnumType(typeof(CodeMapName.VisitDatePreferenceType))]
        VisitDatePreferenceType,
        [EnumType(typeof(CodeMapName.VisualAuditoryVitals))]
        VisualAuditoryVitals,
        [EnumType(typeof(CodeMapName.Vitals))]
        Vitals,
        [EnumType(typeof(CodeMapName.VitalsConceptID))]
        VitalsConceptID,
        [EnumType(typeof(CodeMapName.VitalsObservations))]
        VitalsObservations,
        [EnumType(typeof(CodeMapName.WebPrivilege))]
        WebPrivilege,
        [EnumType(typeof(CodeMapName.WebPrivilegeCategory))]
        WebPrivilegeCategory,
        [EnumType(typeof(CodeMapName.Widget))]
        Widget,
        [EnumType(typeof(CodeMapName.WidgetPreference))]
        WidgetPreference,
        [EnumType(typeof(CodeMapName.WorkflowType))]
        WorkflowType,
        [EnumType(typeof(CodeMapName.WorkLists))]
        WorkLists,
        /// <summary>
        /// From here on, members follow WorkLists out of alphabetical order: chart note, order,
        /// medication, drug interaction, case and care plan entries. Adding them at the end left
        /// every earlier value unchanged, which only holds while new members go after the last one.
        /// </summary>
        [EnumType(typeof(CodeMapName.ChartNoteValidations))]
        ChartNoteValidations,
        [EnumType(typeof(CodeMapName.OrderDeleteReasonSynonym))]
        OrderDeleteReasonSynonym,
        [EnumType(typeof(CodeMapName.OrderAction))]
        OrderAction,
        /// <summary>
        /// The three Medication members here sit apart from the other Medication members higher up.
        /// Their values are set by this late position and not by their names.
        /// </summary>
        [EnumType(typeof(CodeMapName.MedicationChronicity))]
        MedicationChronicity,
        [EnumType(typeof(CodeMapName.MedicationDenyRefillReasons))]
        MedicationDenyRefillReasons,
        [EnumType(typeof(CodeMapName.MedicationDiscontinueReasons))]
        MedicationDiscontinueReasons,
        [EnumType(typeof(CodeMapName.DrugInteractionsIgnoreReason))]
        DrugInteractionsIgnoreReason,
        [EnumType(typeof(CodeMapName.CaseType))]
        CaseType,
        [EnumType(typeof(CodeMapName.CaseDisposition))]
        CaseDisposition,
        /// <summary>
        /// CarePlanTemplates is the last member, so it has the highest value. A member added after
        /// it takes the next number and leaves all existing values as they are. The trailing comma
        /// after it is valid C#.
        /// </summary>
        [EnumType(typeof(CodeMapName.CarePlanTemplates))]
        CarePlanTemplates,

    }
}
