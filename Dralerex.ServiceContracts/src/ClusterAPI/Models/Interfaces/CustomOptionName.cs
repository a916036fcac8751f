/*
 * Option identifiers for interface settings, grouped by block comments into ADT, ORU, SIU/ADT, HL7
 * common, ACK, CCDA, VXU, common, policy-holder, terminology and segment-field options. Every
 * member has an explicit number, so declaration order has no effect on values, and the groups
 * interleave numerically. C# accepts duplicate enum values without complaint, so a new member
 * needs a number no other member already has.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public enum CustomOptionName
    {
        /// <summary>
        /// Null = 0 is the enum default, so an unset CustomOptionName reads as Null.
        /// </summary>
        Null = 0,
        /* ADT*/
        InsertPatientIfNoMatchFound = 1,
        DontUpdatePatientForManuallyMatchedRecords = 2,
        DontUpdatePatientForAutoMatchedRecords = 3,
        /// <summary>
        /// MatchPatientsUsing (4) is followed by three specific MatchPatientsUsing choices (5 to
        /// 7); the guarantor options 12 to 15 repeat the same four-member pattern.
        /// </summary>
        MatchPatientsUsing = 4,
        MatchPatientsUsingDemographics = 5,
        MatchPatientsUsingID = 6,
        MatchPatientsUsingBoth = 7,
        DontProcessGT1Segment = 8,
        InsertGuarantorIfNoMatchFound = 9,
        DontUpdateGuarantorForManuallyMatchedRecords = 10,
        DontUpdateGuarantorForAutoMatchedRecords = 11,
        MatchGuarantorUsing = 12,
        MatchGuarantorUsingDemographics = 13,
        MatchGuarantorUsingID = 14,
        MatchGuarantorUsingBoth = 15,
        /// <summary>
        /// 16 and 17 are skipped here. Across the whole enum the numbers 16, 17, 52, 55 to 58 and
        /// 90 are unassigned, and every other number from 0 to 104 is used.
        /// </summary>
        IncludeAlternateExternalIdentifiers = 18,
        /* ADT ONLY */

        /* ORU */
        PrimaryCodeTypeInOutgoing = 19,
        UseICD10Only = 20,
        UseBothICD10And9With10AsPrimary = 21,
        UseBothICD10And9With9AsPrimary = 22,
        /* ORU ONLY */

        /* SIU/ADT */
        ExcludeGT1Segment = 23,
        ExcludeIN1AndIN2Segments = 24,
        ExcludeNK1Segment = 25,
        InsertPID3AsMRN = 26,
        /* SIU/ADT ONLY */
        /* HL7 COMMON */
        SendingResponsibleOrganization = 27,
        ReceivingResponsibleOrganization = 28,
        /* HL7 COMMON */

        /* ACK */
        AcceptAcknowledgmentType = 29,
        ApplicationAcknowledgmentType = 30,

        /* ACK ONLY */

        /* CCDA */
        CustomizeCCDA = 31,
        CCDAIncludeLabResults = 32,
        CCDAIncludePlanOfCare = 33,
        CCDAIncludeProblems = 34,
        CCDAIncludlanleRiation = 35,
        CCDAIncludeAllergies = 36,
        CCDAIncludeProcedures = 37,
        CCDAIncludeVitalSigns = 38,
        CCDAIncludeImmunizations = 39,
        CCDAIncludeSocialHistory = 40,
        CCDAIncludeReasonForVisit = 41,
        CCDAIncludeInstructions = 42,
        CCDAIncludeFunctionalCognitiveStatus = 43,
        CCDAIncludePayers = 44,
        /// <summary>
        /// The CCDA block continues at 91 to 99 instead of 45, because 45 to 89 are taken by
        /// options declared further down.
        /// </summary>
        CCDAIncludeEncounterDiagnosis = 91,
        CCDAIncludePlanofTreatmentAssessment = 92,
        CCDAIncludeCognitiveStatus = 93,
        CCDAIncludeEvaluationsOutcomes = 94,
        CCDAIncludeGoals = 95,
        CCDAIncludeHealthConcerns = 96,
        CCDAIncludeInterventions = 97,
        CCDAIncludzenmeRiaEquipment = 98,
        CCDAIncludeFunctionalStatus = 99,
        /* CCDA */

        /* VXU */
        PD1_4_IncludeAttendingProvider = 100,

        /* VXU */

        /* COMMON */
        ClientFacilityId = 45,
        ClientUsername = 46,
        ClientPassword = 47,
        /// <summary>
        /// RegistryUrl is 60, which falls numerically between IncludePID3_4 (59) and ORC2_2 (61)
        /// even though it is declared in the common block.
        /// </summary>
        RegistryUrl = 60,
        /* COMMON */
        InsertPolicyHolderIfNoMatchFound = 48,
        DontUpdatePolicyHolderForManuallyMatchedRecords = 49,
        DontUpdatePolicyHolderForAutoMatchedRecords = 50,

        /* Terminology Replacement */
        DontGenerateExceptionIfResourceNotFound = 51,

        IncludeCaseInformation = 53,
        ExcludePD1_4_PCPNameAndID = 54,
        IncludePID3_4 = 59,

        /// <summary>
        /// 61 through 89 run without gaps across the ORC, RXA, MSH22 and MSH23 entries.
        /// </summary>
        ORC2_2_PlaceOrderNumber_NamespaceID = 61,
        ORC2_3_PlaceOrderNumber_UniversalID = 62,
        ORC2_4_PlaceOrderNumber_UniversalIDType = 63,
        ORC3_2_FillerOrderNumber_NamespaceID = 64,
        ORC3_3_FillerOrderNumber_UniversalID = 65,
        ORC3_4_FillerOrderNumber_UniversalIDType = 66,
        ORC10_9_1_EnteredBy_NamespaceID = 67,
        ORC10_9_2_EnteredBy_UniversalID = 68,
        ORC10_9_3_EnteredBy_UniversalIDType = 69,
        ORC12_9_1_Ordering_Provider_Assigning_Authority_NamespaceID = 70,
        ORC12_9_2_Ordering_Provider_Assigning_Authority_UniversalID = 71,
        ORC12_9_3_Ordering_Provider_Assigning_Authority_UniversalIDType = 72,
        RXA10_9_1_Administering_Provider_Assigning_Authority_NamespaceID = 73,
        RXA10_9_2_Administering_Provider_Assigning_Authority_UniversalID = 74,
        RXA10_9_3_Administering_Provider_Assigning_Authority_UniversalIDType = 75,
        RXA11_4_1_Facility_NamespaceID = 76,
        RXA11_4_2_Facility_UniversalID = 77,
        RXA11_4_3_Facility_UniversalIDType = 78,
        MSH22_6_1_SendingResponsibleOrganization_NamespaceID = 79,
        MSH22_6_2_SendingResponsibleOrganization_UniversalID = 80,
        MSH22_6_3_SendingResponsibleOrganization_UniversalIDType = 81,
        MSH22_7_SendingResponsibleOrganization_IdentifierTypeCode = 82,
        MSH22_10_SendingOrganizationIdentifier = 83,
        MSH23_1_ReceivingOrganizationName = 84,
        MSH23_6_1_ReceivingResponsibleOrganization_NamespaceID = 85,
        MSH23_6_2_ReceivingResponsibleOrganization_UniversalID = 86,
        MSH23_6_3_ReceivingResponsibleOrganization_UniversalIDType = 87,
        MSH23_7_ReceivingResponsibleOrganization_IdentifierTypeCode = 88,
        MSH23_10_ReceivingResponsibleOrganization_Identifier = 89,
        /// <summary>
        /// 101 to 104 continue after the VXU option at 100.
        /// </summary>
        ExcludeOBXVaccineFundingSourceSegment = 101,
        ExcludeOBXVaccineFundingProgramEligibility = 102,
        ExcludeOBXVISDocumentType = 103,
        ExcludeOBXDateVISPresented = 104
    }
}
