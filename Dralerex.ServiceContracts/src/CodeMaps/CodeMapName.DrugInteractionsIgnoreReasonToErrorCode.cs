/*
 * Declares the enumerations nested in the static partial class CodeMapName, so callers refer to
 * them as CodeMapName.ErrorCode and so on. Each enum lists the fixed values of one code map,
 * ranging from drug-interaction override reasons and E/M scoring elements to EDI document types,
 * enterprise request states and claim error codes. The types hold no logic, only names, numeric
 * values and attributes. Where a member's text form differs from its identifier, an ActualName
 * attribute carries that text, including spaces, slashes or a leading digit that an identifier
 * cannot hold. Most enums take implicit values from declaration order starting at zero, so
 * inserting, removing or reordering members renumbers every later member.
 */
namespace Dralerex.ServiceContracts.CodeMaps
{
    using Dralerex.ServiceContracts.CodeMaps.Attributes;

    public static partial class CodeMapName
    {

        /// <summary>
        /// Every member carries an ActualName with the full phrase, while the identifier is a
        /// shortened form. For example, PatientHasTakenBefore pairs with the longer sentence about
        /// a previous dose. Values run from BenefitOutweighsRisk = 0 to DoubtAdverseReaction = 4.
        /// </summary>
        public enum DrugInteractionsIgnoreReason
        {
            [ActualName("Benefit outweighs risk")]
            BenefitOutweighsRisk,
            [ActualName("Not a significant issue")]
            NotASignificantIssue,
            [ActualName("Patient has taken this medication previously")]
            PatientHasTakenBefore,
            [ActualName("Doubt true allergy history")]
            DoubtTrueAllergy,
            [ActualName("Doubt adverse reaction history")]
            DoubtAdverseReaction
        }

        /// <summary>
        /// Only InternationalUnit needs an ActualName, because its text holds a space; for the
        /// other members the text is the identifier itself. The implicit values are Gram 0,
        /// InternationalUnit 1, Milligram 2, Milliliter 3 and Unit 4.
        /// </summary>
        public enum DrugSegmentUnitOfMeasure
        {
            Gram,
            [ActualName("International Unit")]
            InternationalUnit,
            Milligram,
            Milliliter,
            Unit
        }

        /// <summary>
        /// None of these upper-case members carries an ActualName, so the identifier is the whole
        /// text form. The values follow declaration order, from ADD = 0 to UPDATE = 3.
        /// </summary>
        public enum DurablzenmeRiaHistoryAction
        {
            ADD,
            DISCONTINUE,
            NOTE,
            UPDATE
        }

        /// <summary>
        /// The members are in alphabetical order, giving Days 0, Hours 1, Minutes 2, Months 3,
        /// Seconds 4, Weeks 5 and Years 6. Comparing two values therefore says nothing about which
        /// unit is longer: Hours (1) is less than Seconds (4).
        /// </summary>
        public enum DurationUnitTypes
        {
            Days, 
            Hours,
            Minutes,
            Months,
            Seconds,
            Weeks, 
            Years
        }

        /// <summary>
        /// The values are written out explicitly as 0 to 17 and match declaration order. Because
        /// each number is pinned, reordering the source lines leaves every value unchanged. A new
        /// control type needs an unused number such as 18, or it would share a value with an
        /// existing member.
        /// </summary>
        public enum DynamicControlType
        {
            DATESELECTOR = 0,

            DURATIONSELECTOR = 1,

            FREETEXTINPUT = 2,

            MULTIPLESELECTLIST = 3,

            NUMBERSELECTOR = 4,

            PATIENTDEMOGRAPHICINFORMATION = 5,

            PATIENTMEDICATIONS = 6,

            PATIENTNAME = 7,

            PATIENTORDERS = 8,

            PATIENTPROBLEMS = 9,

            PATIENTTESTRESULT = 10,

            PERSONALPRONOUNOBJECT = 11,

            PERSONALPRONOUNSUBJECT = 12,

            POSSESSIVEPRONOUN = 13,

            REFERRINGPROVIDER = 14,

            REFLEXIVEPRONOUN = 15,

            SINGLESELECTLIST = 16,

            YESNOMULTIPLESELECTLIST = 17
        }

        /// <summary>
        /// Each identifier begins with the EDI prefix because a C# identifier cannot start with a
        /// digit. EDI837I (6) and EDI837P (7) share the 837 digits and are separate members that
        /// differ only by their suffix.
        /// </summary>
        public enum EDIDocumentType
        {
            EDI270,
            EDI271,
            EDI276,
            EDI277,
            EDI278,
            EDI835,
            EDI837I,
            EDI837P,
            EDI997,
            EDI999
        }

        /// <summary>
        /// Each of the four members carries an ActualName, which is the identifier with a space
        /// inserted before the second word.
        /// </summary>
        public enum EDILogStatus
        {
            [ActualName("Communication Error")]
            CommunicationError,
            [ActualName("Download Error")]
            DownloadError,
            [ActualName("Parsing Error")]
            ParsingError,
            [ActualName("Upload Error")]
            UploadError
        }

        public enum EDILogType
        {
            Claims,
            Eligibility,
            Remit
        }

        /// <summary>
        /// These members are the same names in the same order as EMDiagnosisManagementOptions, so
        /// the numbers match: Extensive 0, Limited 1, Minimal 2, Multiple 3. The two are still
        /// distinct types, and converting one to the other needs a cast. The alphabetical order
        /// does not rank the amounts.
        /// </summary>
        public enum EMAmountOfDataReviewed
        {
            Extensive,
            Limited,
            Minimal,
            Multiple
        }

        /// <summary>
        /// Each ActualName is the identifier split into words. Three of the five elements name
        /// calculated levels, and each of those has its own level enum further down.
        /// </summary>
        public enum EMCalculatorElements
        {
            [ActualName("History Calculated Level")]
            HistoryCalculatedLevel,
            [ActualName("History Obtained")]
            HistoryObtained,
            [ActualName("Medical Decision Making")]
            MedicalDecisionMaking,
            [ActualName("Medical Decision Making Calculated Level")]
            MedicalDecisionMakingCalculatedLevel,
            [ActualName("Physical Exam Calculated Level")]
            PhysicalExamCalculatedLevel
        }

        /// <summary>
        /// Each identifier is its ActualName with the spaces and punctuation removed and only the
        /// first letter capitalized. For example, "Labs ordered/reviewed" becomes
        /// Labsorderedreviewed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Must match data written to table.")]
        public enum EMCheckboxQuestions
        {
            [ActualName("Discussed case")]
            Discussedcase,
            [ActualName("Discussed test results")]
            Discussedtestresults,
            [ActualName("Independently visualized and interpreted an image")]
            Independentlyvisualizedandinterpretedanimage,
            [ActualName("Labs ordered/reviewed")]
            Labsorderedreviewed,
            [ActualName("Ordered or reviewed old records")]
            Orderedorreviewedoldrecords,
            [ActualName("Other diagnostic/therapeutic procedures ordered/re")]
            Otherdiagnostictherapeuticproceduresorderedre,
            [ActualName("Radiology studies ordered/reviewed")]
            Radiologystudiesorderedreviewed,
            [ActualName("Summarized old records")]
            Summarizedoldrecords
        }

        /// <summary>
        /// Absent is 0, so a field of this type that is never assigned reads as Absent.
        /// </summary>
        public enum EMChiefComplaint
        {
            Absent,
            Present
        }

        /// <summary>
        /// The alphabetical order gives High 0, Low 1 and Medium 2, so the numbers do not follow
        /// severity: High compares as less than Low.
        /// </summary>
        public enum EMComplexity
        {
            High,
            Low,
            Medium
        }

        public enum EMDiagnosisManagementOptions
        {
            Extensive,
            Limited,
            Minimal,
            Multiple
        }

        /// <summary>
        /// The implicit values are Comprehensive 0, Detailed 1, ExpandedProblemFocused 2 and
        /// ProblemFocused 3. Only the two multi-word levels need an ActualName.
        /// </summary>
        public enum EMHistoryCalculatedLevel
        {
            Comprehensive,
            Detailed,
            [ActualName("Expanded Problem Focused")]
            ExpandedProblemFocused,
            [ActualName("Problem Focused")]
            ProblemFocused
        }

        /// <summary>
        /// Each ActualName names one of the parts of history gathering, and the identifier is that
        /// text with its spaces removed.
        /// </summary>
        public enum EMHistoryObtained
        {
            [ActualName("Chief Complaint")]
            ChiefComplaint,
            [ActualName("History Types")]
            HistoryTypes,
            [ActualName("HPI Questions")]
            HPIQuestions,
            [ActualName("ROS Systems")]
            ROSSystems
        }

        /// <summary>
        /// Social needs no ActualName because its text and identifier are the same; the other two
        /// members add a space.
        /// </summary>
        public enum EMHistoryTypes
        {
            [ActualName("Family Medical")]
            FamilyMedical,
            [ActualName("Past Medical")]
            PastMedical,
            Social
        }

        /// <summary>
        /// The members, their order and their ActualName texts are identical to
        /// EMMedicalDecisionMakingCalculatedLevel. The numbers therefore line up, but the two are
        /// distinct types, and a value of one can only be passed as the other through a cast.
        /// </summary>
        public enum EMMedicalDecisionMakinCalculatedLevel
        {
            [ActualName("High Complexity")]
            HighComplexity,
            [ActualName("Low Complexity")]
            LowComplexity,
            [ActualName("Moderate Complexity")]
            ModerateComplexity,
            Straightforward
        }

        public enum EMMedicalDecisionMaking
        {
            [ActualName("Amount of Data Checkbox Questions")]
            AmountofDataCheckboxQuestions,
            [ActualName("Amount of Data Reviewed")]
            AmountofDataReviewed,
            [ActualName("Diagnoses/Management Options")]
            DiagnosesManagementOptions,
            [ActualName("Risk of Morbidity or Mortality")]
            RiskofMorbidityorMortality
        }

        /// <summary>
        /// This is the second of the two enums with identical members, so HighComplexity is 0 and
        /// Straightforward is 3 in both.
        /// </summary>
        public enum EMMedicalDecisionMakingCalculatedLevel
        {
            [ActualName("High Complexity")]
            HighComplexity,
            [ActualName("Low Complexity")]
            LowComplexity,
            [ActualName("Moderate Complexity")]
            ModerateComplexity,
            Straightforward
        }

        /// <summary>
        /// None sits in alphabetical position with the value 3, not 0. An unassigned field of this
        /// type therefore reads as Comprehensive, and "no exam level" has to be set explicitly to
        /// None.
        /// </summary>
        public enum EMPhysicalExamCalculatedLevel
        {
            Comprehensive,
            Detailed,
            [ActualName("Expanded Problem Focused")]
            ExpandedProblemFocused,
            None,
            [ActualName("Problem Focused")]
            ProblemFocused
        }

        /// <summary>
        /// Only members whose text contains a slash, a space or parentheses carry an ActualName.
        /// For example, Integumentaryskinandorbreast maps to the text with its parenthesized
        /// qualifier.
        /// </summary>
        public enum EMReviewOfSystemsElements
        {
            [ActualName("Allergic/Immunologic")]
            AllergicImmunologic,
            Cardiovascular,
            Constitutional,
            Endocrine,
            ENT,
            Eyes,
            Gastrointestinal,
            Genitourinary,
            [ActualName("Hematolgic/Lymphatic")]
            HematolgicLymphatic,
            [ActualName("Integumentary (skin and/or breast)")]
            Integumentaryskinandorbreast,
            Musculoskeletal,
            Neurologic,
            Psychiatric,
            Respiratory
        }

        /// <summary>
        /// The values are alphabetical: High 0, Low 1, Minimal 2 and Moderate 3. As a result, the
        /// numeric order does not follow the level of risk.
        /// </summary>
        public enum EMRiskOfMorbityOrMortality
        {
            High,
            Low,
            Minimal,
            Moderate
        }

        /// <summary>
        /// There are sixteen categories, valued 0 to 15 in alphabetical order. The capitals in each
        /// identifier follow the capitals in its text. For example, "Initial observation care"
        /// becomes Initialobservationcare, while "Subsequent Observation Care" becomes
        /// SubsequentObservationCare.
        /// </summary>
        public enum EMScoreCategories
        {
            [ActualName("Domiciliary Care Services - Established Patient")]
            DomiciliaryCareServicesEstablishedPatient,
            [ActualName("Domiciliary Care Services - New Patient")]
            DomiciliaryCareServicesNewPatient,
            [ActualName("Emergency Department Services")]
            EmergencyDepartmentServices,
            [ActualName("Home Services - Established Patient")]
            HomeServicesEstablishedPatient,
            [ActualName("Home Services - New Patient")]
            HomeServicesNewPatient,
            [ActualName("Hospital Observation Services")]
            HospitalObservationServices,
            [ActualName("Initial Hospital Care")]
            InitialHospitalCare,
            [ActualName("Initial Inpatient Consultations")]
            InitialInpatientConsultations,
            [ActualName("Initial Nursing Facility Care")]
            InitialNursingFacilityCare,
            [ActualName("Initial observation care")]
            Initialobservationcare,
            [ActualName("Office or Other Outpatient Services - Established")]
            OfficeorOtherOutpatientServicesEstablished,
            [ActualName("Office or Other Outpatient Services - New Patient")]
            OfficeorOtherOutpatientServicesNewPatient,
            [ActualName("Office/Outpatient Consultations")]
            OfficeOutpatientConsultations,
            [ActualName("Subsequent hospital care")]
            Subsequenthospitalcare,
            [ActualName("Subsequent Nursing Facility Care")]
            SubsequentNursingFacilityCare,
            [ActualName("Subsequent Observation Care")]
            SubsequentObservationCare
        }

        /// <summary>
        /// Both texts start with the "E/M: " prefix, which an identifier cannot hold. The trailing
        /// comma after the last member is allowed in C# and has no effect on the values.
        /// </summary>
        public enum EMSearchContext
        {
            [ActualName("E/M: Physical exam")]
            EMPhysicalexam,
            [ActualName("E/M: Review of systems")]
            EMReviewofsystems,
        }

        /// <summary>
        /// The first eight members are alphabetical, from DISABLED 0 to TOKENBOUND 7. NPINOTFOUND 8
        /// and INVITEFAILED 9 follow them out of alphabetical order. Moving those two into sorted
        /// position would change the numbers of several members.
        /// </summary>
        public enum EPCSStatus
        {
            DISABLED,
            ENROLLED,
            IDPFAILED,
            IDPVERIFIED,
            INVITED,
            INVITEPENDING,
            NOTENROLLED,
            TOKENBOUND,
            NPINOTFOUND,
            INVITEFAILED
        }

        /// <summary>
        /// SecondOpSurgery needs its ActualName because the text "2ndOp/Surgery" starts with a
        /// digit, which no identifier can. The slash forms of the other members need one for the
        /// same kind of reason.
        /// </summary>
        public enum EPSDTProgram
        {
            [ActualName("Abortion/Danger")]
            AbortionDanger,
            [ActualName("Abortion/Rape")]
            AbortionRape,
            Disablility,
            [ActualName("EPSDT/CHAP")]
            EPSDTCHAP,
            FedFunding,
            Handicapped,
            [ActualName("2ndOp/Surgery")]
            SecondOpSurgery
        }

        /// <summary>
        /// The values are implicit: AvailableNotUsed 0, NewServiceRequest 1, NotUsed 2 and
        /// UnderTreatment 3.
        /// </summary>
        public enum EPSDTReferralIndicator
        {
            AvailableNotUsed,
            NewServiceRequest,
            NotUsed,
            UnderTreatment
        }

        /// <summary>
        /// The enum has two members. OtherEMServices uses its identifier as its text, while
        /// OtherEMServicesSynonym carries text with a space before "Synonym".
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Must use the name associated with this code map exactly. No variations allowed.")]
        public enum EandMServiceCategories
        {
            OtherEMServices,

            [ActualName("OtherEMServices Synonym")]
            OtherEMServicesSynonym
        }

        /// <summary>
        /// The AppliesToOrganization and AppliesToPerson markers split the address types by owner.
        /// Billing, Claims and General are marked for organizations, and Personal and Work for
        /// people. The values follow declaration order, from Billing 0 to Work 6.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Must use the name associated with this code map exactly. No variations allowed.")]
        public enum EmailAddressType
        {
            [AppliesToOrganization]
            Billing,

            [AppliesToOrganization]
            Claims,

            [AppliesToOrganization]
            General,

            [AppliesToPerson]
            Personal,

            /// <summary>
            /// Portal is marked Obsolete, so new references to it are flagged at build time. It
            /// still keeps its slot with the value 4, so SecureDirect stays at 5 and Work at 6.
            /// </summary>
            [System.Obsolete]
            Portal,

            /// <summary>
            /// SecureDirect carries neither an AppliesToOrganization nor an AppliesToPerson marker;
            /// only its ActualName is set.
            /// </summary>
            [ActualName("Secure Direct")]
            SecureDirect,

            [AppliesToPerson]
            Work
        }

        /// <summary>
        /// The values are explicit. The first nine, EmployedFullTime 0 to Unknown 8, are
        /// alphabetical, and the remaining members continue from 9.
        /// </summary>
        public enum EmploymentStatus
        {
            EmployedFullTime = 0,

            EmployedPartTime = 1,

            FullTimeStudent = 2,

            NotEmployed = 3,

            OnActiveMilitaryDuty = 4,

            PartTimeStudent = 5,

            Retired = 6,

            SelfEmployed = 7,

            Unknown = 8,

            /// <summary>
            /// ContractPerDiem through TemporarilyUnemployed take 9 to 12 after Unknown instead of
            /// sorted positions, so every earlier value is unchanged. A further status would take
            /// 13.
            /// </summary>
            ContractPerDiem = 9,

            LeaveofAbsence = 10,

            Other = 11,

            TemporarilyUnemployed = 12
        }

        /// <summary>
        /// The values 0 to 4 are explicit and match the alphabetical declaration order.
        /// </summary>
        public enum EncounterNoteType
        {
            HISTORY = 0,

            ORDERS = 1,

            PROCEDURE = 2,

            PROGRESS = 3,

            SUPERBILL = 4
        }

        /// <summary>
        /// The byte base type stores each value in one byte, limiting the range to 0 to 255. The
        /// members are valued in declaration order from SendRx 0 to the ninth member, which is 8.
        /// </summary>
        public enum EnterpriseErxModule : byte
        {
            SendRx,

            ScriptWriter,

            Allergy,

            PharmacyManagement,

            PrescriberManagement,

            DiscontinulanleRiation,

            Interactions,

            RxFillIndicatorChange,

            CoverMyMedsSigning
        }

        /// <summary>
        /// None is 0, so an unassigned context reads as None. The other members follow as Create 1,
        /// Modify 2, Record 3 and Prescribe 4.
        /// </summary>
        public enum EnterpriseErxModuleContext : byte
        {
            None,

            Create,

            Modify,

            Record,

            Prescribe
        }

        /// <summary>
        /// This enum is also byte-backed, with the values RxMessage 0, MessageHistory 1,
        /// SandboxView 2 and MedHistory 3.
        /// </summary>
        public enum EnterpriseErxView : byte
        {
            RxMessage,

            MessageHistory,

            SandboxView,

            MedHistory
        }

        /// <summary>
        /// Incomplete sits between the two completed states with the value 1, so comparing the
        /// numbers does not order these states by outcome.
        /// </summary>
        public enum EnterpriseRequestActionStatus
        {
            [ActualName("Completed With Errors")]
            CompletedWithErrors,

            Incomplete,

            [ActualName("Successfully Completed")]
            SuccessfullyCompleted
        }

        /// <summary>
        /// The member names carry no ActualName, and they take the values 0 to 4 alphabetically,
        /// from DeployCustomer to PushUsers.
        /// </summary>
        public enum EnterpriseRequestActionType
        {
            DeployCustomer,

            PushPhysicalExamTemplates,

            PushReviewOfSystemsTemplates,

            PushTemplates,

            PushUsers
        }

        /// <summary>
        /// The members are alphabetical: Created 0, Failed 1, InProgress 2, Queued 3, Succeeded 4,
        /// Suspended 5. The numbers therefore do not follow processing order; Queued (3) compares
        /// as greater than InProgress (2).
        /// </summary>
        public enum EnterpriseRequestStatus
        {
            Created,

            Failed,

            [ActualName("In Progress")]
            InProgress,

            Queued,

            Succeeded,

            Suspended
        }

        /// <summary>
        /// ContentPush is 0 and Deployment is 1. Only ContentPush needs an ActualName, for its
        /// space.
        /// </summary>
        public enum EnterpriseRequestType
        {
            [ActualName("Content Push")]
            ContentPush,

            Deployment
        }

        /// <summary>
        /// These members are not alphabetical: Guarantor 0, EmergencyContact 1, PolicyHolder 2,
        /// InsuranceCompany 3 and Patient 4.
        /// </summary>
        public enum EntityRole
        {
            Guarantor,

            [ActualName("Emergency Contact")]
            EmergencyContact,

            [ActualName("Policy Holder")]
            PolicyHolder,

            [ActualName("Insurance Company")]
            InsuranceCompany,

            Patient
        }

        /// <summary>
        /// AccidentDateMissing is the first member with the value 0, so an unassigned ErrorCode
        /// reads as AccidentDateMissing. None and Success are ordinary members with non-zero
        /// values, not the default.
        /// </summary>
        public enum ErrorCode
        {
            AccidentDateMissing,

            AllowedAmtNotMatched,

            /// <summary>
            /// Here the ActualName keeps the abbreviated text while the identifier spells it out.
            /// Members without an ActualName use the abbreviated identifier as their text.
            /// </summary>
            [ActualName("AppRecCodeMissing")]
            ApplicationReceiverCodeMissing,

            AppropriateCompCode,

            AppropriateMExProc,

            [ActualName("AppSubCodeMissing")]
            ApplicationSubmitterCodeMissing,

            AttProvMissing,

            AttProvNPIMissing,

            AuthInvoiceMismatch,

            /// <summary>
            /// The identifier and the ActualName differ in wording, not just in abbreviation, so
            /// the text "AutoAccStFldRequired" has to be looked up through the attribute rather
            /// than derived from the name.
            /// </summary>
            [ActualName("AutoAccStFldRequired")]
            NoAccidentState,

            [ActualName("BillProvMissing")]
            BillingProviderMissing,

            [ActualName("BillProvNPIMissing")]
            BillingProviderNPIMissing,

            [ActualName("BPOrgPyToAddrMissing")]
            PayToAddressDetailsIncomplete,

            BProvOrgAddrMissing,

            BProvOrgCntctMissing,

            ChangesUpdateFeeShd,

            CHINameMissing,

            ChrgCodeRefMismatch,

            ClaimFacilityReqrd,

            ClmFilIndCodeMissing,

            CondRltdToMissing,

            ContactMissing,

            ContTelMissing,

            CopayFeeSchdMismatch,

            CPTCodeInvalid,

            CPTCodeRequired,

            CPTCodeRequiresICD,

            CTPMissing,

            CurrntEmpRequired,

            DemoImportedHSFailed,

            DemoReconcillation,

            DOSChartNoteMismatch,

            DOSMissing,

            [ActualName("DOSProvAddrMissing")]
            DOSProviderAddressDetailsIncomplete,

            [ActualName("DOSProvTxnyMissing")]
            DOSProviderTaxonomyCodeMissing,

            DupeICDCodeForDx,

            /// <summary>
            /// DuplicateCPT and DuplicateCPTCode are separate members with adjacent values. Each
            /// has its own number, so code that handles one does not cover the other.
            /// </summary>
            DuplicateCPT,

            DuplicateCPTCode,

            DuplicateICD,

            DuplicatePatient,

            EDICustNoMissing,

            EDOSMissinging,

            EmpAddrMissing,

            EmpCityMissing,

            [ActualName("EmpIsMissinging")]
            EmployerMissing,

            EmpStateMissing,

            EmptyFile,

            EmpZipMissing,

            FeeNotDefined,

            FeeScheduleMismatch,

            GeneralError,

            GenericMessage,

            GuarantorAddReqrd,

            HCPCSReqNDC,

            [ActualName("HospAddrMissing")]
            HospitalAddressMissing,

            [ActualName("HospNameMissing")]
            HospitalNameMissing,

            HPSAFacAddrMissing,

            HPSAFacMissing,

            HSReconcillation,

            ICDCodeReqrd,

            ICDInvalidForCPT,

            ICDNotLinked,

            InappropriateMExProc,

            InapropriateCompCode,

            IncmpHSAndOptDemo,

            IncmpHSAndReqDemo,

            IncmpHSData,

            IncompleteOptDemo,

            IndicatorShouldBeLMP,

            [ActualName("InfRelSetToNoRelease")]
            InformationReleaseSetToNoRelease,

            [ActualName("InsCompAddMissing")]
            InsuranceCompanyAddressMissing,

            [ActualName("InsCompCityMissing")]
            InsuranceCompanyCityMissing,

            [ActualName("InsCompMissing")]
            InsuranceCompanyMissing,

            [ActualName("InsCompPayrIDMissing")]
            InsuranceCompanyPayerIDMissing,

            [ActualName("InsCompStateMissing")]
            InsuranceCompanyStateMissing,

            [ActualName("InsCompZipMissing")]
            InsuranceCompanyZipCodeMissing,

            [ActualName("InsPolNoMissing")]
            InsurancePolicyNumberMissing,

            InsTypeMismatch,

            InsufficientData,

            Invalid,

            InvalidDOB,

            InvalidICDCode,

            InvalidModifier,

            InvalidPOS,

            InvalidTOS,

            InvalidXML,

            ISA05Missing,

            ISA07Missing,

            LabAddrMissing,

            LessPymtThanExpted,

            MEAMissing,

            MissingAddtlReqDemo,

            MissingAnaCodeData,

            NoAccessToUpdateFee,

            [ActualName("NoChargeCodeing")]
            NoChargeCode,

            [ActualName("NoFeeShdAssociated")]
            NoFeeForChargeCode,

            NoICDCode,

            NoICDLink,

            /// <summary>
            /// None falls in its alphabetical place among the other members, so its value depends
            /// on every member declared before it.
            /// </summary>
            None,

            NTEMissing,

            OprtPhyMissing,

            OrdProvAddrMissing,

            OrdProvMissing,

            [ActualName("OrgAddrMissing")]
            OrganizationAddressMissing,

            [ActualName("OrgNameMissing")]
            OrganizationNameMissing,

            [ActualName("PatAddrMissing")]
            PatientAddressDetailsIncomplete,

            [ActualName("PatDOBMissing")]
            PatientDOBMissing,

            [ActualName("PatGendMissing")]
            PatientGenderMissing,

            [ActualName("PatSignSrcMissing")]
            PatientSignatureSourceMissing,

            PolicyNumberMismatch,

            POSCodeReqHosp,

            POSReqChangeFeeShd,

            POSRequired,

            PreviouslyImported,

            ProviderAddReqrd,

            [ActualName("ProvSignNotOnFile")]
            ProviderSignatureSourceMissing,

            PSPRequired,
                
            [ActualName("PurpCodeMissing")]
            PurposeCodeMissing,

            PurProvMissing,

            [ActualName("PurSerProvNPIMissing")]
            PurchasingProviderNPIMissing,
            
            [ActualName("PWK06Missing")]
            PWK06IDCodeMissing,

            ReceiverIDMissing,

            ReferralLinkInvalid,

            ReferralVisitCount,

            ReferringSpecialty,

            [ActualName("RefrProvAddrMissing")]
            ReferringProviderAddressMissing,

            [ActualName("RefrProvMissing")]
            ReferringProviderMissing,

            [ActualName("RefrProvNPIMissing")]
            ReferringProviderNPIMissing,

            [ActualName("RendProvAddrMissing")]
            RenderingProviderAddressMissing,

            [ActualName("RendProvMissing")]
            RenderingProviderMissing,

            [ActualName("RendProvNPIMissing")]
            RenderingProviderNPIMissing,

            [ActualName("RendProvTxnyMissing")]
            RenderingProviderTaxonomyCodeMissing,

            RequiredFieldMissing,

            RevenueCodeMissing,

            RfrlProvMissing,

            [ActualName("RfrlProvTxnyMissing")]
            ReferralProviderTaxonomyCodeMissing,

            SDOSGreaterThanEDOS,

            [ActualName("SubmtrNameMissing")]
            SubmitterNameMissing,

            /// <summary>
            /// In these ActualName texts, the digits 1, 2 and 3 after "Subs" correspond to Primary,
            /// Secondary and Tertiary in the identifiers.
            /// </summary>
            [ActualName("Subs1AddrMissing")]
            PrimarySubscriberAddressDetailsIncomplete,

            [ActualName("Subs1Missing")]
            PrimarySubscriberMissing,

            [ActualName("Subs2AddrMissing")]
            SecondarySubscriberAddressDetailsIncomplete,

            [ActualName("Subs2Missing")]
            SecondarySubscriberMissing,

            [ActualName("Subs3AddrMissing")]
            TertiarySubscriberAddressDetailsIncomplete,

            [ActualName("Subs3Missing")]
            TertiarySubscriberMissing,

            [ActualName("SubsAddrMissing")]
            SubscriberAddressDetailsIncomplete,

            [ActualName("SubsDOBMissing")]
            SubscriberDOBMissing,

            [ActualName("SubsGndrMissing")]
            SubscriberGenderMissing,

            SubsGrpNoMissing,

            SubsPolNoMissing,

            [ActualName("SubsRelMissing")]
            SubscriberRelationshipMissing,

            /// <summary>
            /// Success is an ordinary member in alphabetical position, not a zero value, so a
            /// freshly created ErrorCode field never reads as Success.
            /// </summary>
            Success,

            SurgeryDtMissing,

            SymptomDateMissing,

            TaxonomyCodeNotDef,

            TOSPOSChange,

            TOSRequired,

            UnMatchedClaimPayer,

            UnMatchedPolyNoERA,

            UnsupportedFileType,

            /// <summary>
            /// Both work-date members expand "Dt" to "Date" and add an "UnableTo" prefix that the
            /// text lacks. The trailing comma after the last member is legal, and a member appended
            /// here would take the next number without shifting any existing value.
            /// </summary>
            [ActualName("WorkEndDtMissing")]
            UnableToWorkEndDateMissing,

            [ActualName("WorkStartDtMissing")]
            UnableToWorkStartDateMissing,
        }
    }
}
