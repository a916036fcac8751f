/*
 * Declares a set of code-map enumerations nested in the static partial class CodeMapName, so each
 * is reached as CodeMapName.X. The enums hold no methods and share no state; each is a closed list
 * of names. Members whose expected text differs from their identifier, such as text with spaces,
 * slashes, hyphens, apostrophes, periods or leading digits, carry an ActualName attribute with
 * that text, while the identifier stays a legal C# name. Unless a member sets its value, values
 * count from 0 in declaration order, so reordering or inserting members shifts the integers of
 * every member after them.
 */
namespace Dralerex.ServiceContracts.CodeMaps
{
    using System.Collections.Generic;
    using Dralerex.ServiceContracts.CodeMaps.Attributes;

    public static partial class CodeMapName
    {
        /// <summary>
        /// A slash cannot appear in an identifier, so NA carries the "N/A" text; No and Yes have no
        /// attribute. Values run NA = 0, No = 1, Yes = 2.
        /// </summary>
        public enum OrderAnswerOptions
        {
            [ActualName("N/A")]
            NA,
            No,
            Yes,
        }

        /// <summary>
        /// Upper-case members with no attribute, so Enum.ToString yields the names exactly as
        /// written. Values run CANCELLED = 0 to PENDING = 3.
        /// </summary>
        public enum OrderStatus
        {
            CANCELLED,
            COMPLETE,
            DEFERRED,
            PENDING,
        }

        /// <summary>
        /// COMPLETE and PENDING also appear in OrderStatus but with other integers: COMPLETE is 1
        /// there and 0 here, PENDING is 3 there and 5 here. Converting between the two types must
        /// go by name, not by casting the integer.
        /// </summary>
        public enum OrderStatusType
        {
            COMPLETE,
            DELETED,
            INCOMPLETE,
            NEW,
            OVERDUE,
            PENDING,
        }

        /// <summary>
        /// All 28 members are in case-insensitive alphabetical order, and only
        /// EvaluationandManagement, value 6, carries an attribute, because its text has spaces and
        /// mixed case. The rest use upper case with underscores, ending at URINALYSIS = 27.
        /// </summary>
        public enum OrderSubConceptType
        {
            ANESTHESIA,
            CHEMISTRY,
            CONSULTATION,
            CUSTOM_PANEL,
            ENDOCRINOLOGY,
            EQUIPMENT,
            [ActualName("Evaluation and Management")]
            EvaluationandManagement,
            GENETICS,
            HEMATOLOGY,
            HOME_HEALTH,
            IMMUNIZATION,
            IMMUNOLOGY,
            LABORATORY,
            MEDICAL_PROCEDURE,
            MEDICATION,
            MICROBIOLOGY,
            ORGAN_PANEL,
            OTHER_OTHER,
            PARENTERAL,
            PATHOLOGY,
            PERFORMANCE,
            PROCEDURE,
            PROCEDURE_OTHER,
            RADIOLOGY,
            SURGICAL,
            TOXICOLOGY,
            TRANSPORTATION,
            URINALYSIS,
        }

        /// <summary>
        /// The identifiers drop the space, slash and hyphen of their texts, as in ReferralFollowup
        /// for "Referral / Follow-up". The text "Other Orders" also appears on
        /// PatientDocumentCategories.OtherOrders, but the two members belong to separate types.
        /// </summary>
        public enum OrderParentConceptSubType
        {
            Laboratory,
            [ActualName("Other Orders")]
            OtherOrders,
            Procedure,
            Radiology,
            [ActualName("Referral / Follow-up")]
            ReferralFollowup,
        }

        /// <summary>
        /// Default is declared first, so it is 0, and default(PatientContactMethod) or an
        /// unassigned field of this type holds Default.
        /// </summary>
        public enum PatientContactMethod
        {
            Default,
            Phone,
            PortalCommunication,
            PostalMail,
        }

        /// <summary>
        /// Every member carries its spaced text, and the identifiers keep only the first capital,
        /// as in Callpatient for "Call patient". The word breaks therefore exist only in the
        /// attribute and cannot be recovered from the member name.
        /// </summary>
        public enum OrderAction 
        {
            [ActualName("Call patient")]
            Callpatient,
            [ActualName("Hold for Review")]
            HoldforReview,
            [ActualName("No action needed")]
            Noactionneeded,
            [ActualName("Ready for Provider")]
            ReadyforProvider,
            [ActualName("Requires attention")]
            Requiresattention,
            [ActualName("Schedule appointment")]
            Scheduleappointment,
        }

        /// <summary>
        /// Same pattern as OrderAction: each text is a lower-case phrase joined into one
        /// identifier. Values run Duplicateorder = 0 to Patientdeclined = 3.
        /// </summary>
        public enum OrderDeleteReasonSynonym
        {
            [ActualName("Duplicate order")]
            Duplicateorder,
            [ActualName("Incorrect order")]
            Incorrectorder,
            [ActualName("Incorrect patient")]
            Incorrectpatient,
            [ActualName("Patient declined")]
            Patientdeclined,
        }

        /// <summary>
        /// Unlike OrderSubConceptType, these upper-case names run words together without
        /// underscores. Values run CONTACTPATIENT = 0 to READYFORREVIEW = 2.
        /// </summary>
        public enum OrderNextAction
        {
            CONTACTPATIENT,
            NOFURTHERACTION,
            READYFORREVIEW,
        }
        /// <summary>
        /// Only ClinicalStaff needs an attribute; the other three members have no attribute, so
        /// their names are used as written.
        /// </summary>
        public enum OrderSearchType
        {
            [ActualName("Clinical Staff")]
            ClinicalStaff,
            Orders,
            Patients,
            Providers,
        }

        /// <summary>
        /// Blank lines between members have no effect on numbering: MarkedComplete = 0,
        /// OrderComments = 1, RescheduledDueDate = 2, SentToPortal = 3.
        /// </summary>
        public enum OrderUserActionType
        {
            MarkedComplete,

            OrderComments,

            RescheduledDueDate,

            SentToPortal,
        }

        /// <summary>
        /// The explicit values 0 to 10 match what implicit numbering would give, but they pin each
        /// integer, so reordering these lines changes no value. C# accepts duplicate values, so a
        /// new member needs an unused number, here 11 or above; otherwise two names share one
        /// integer.
        /// </summary>
        public enum OverdueOrderSearchParameters
        {
            OverdueOrdersFlag = 0,
            OverdueOrdersFromOrderDate = 1,
            OverdueOrdersFromOrderDueDate = 2,
            OverdueOrdersProvider = 3,
            OverdueOrdersShowPatientsWithOrders = 4,
            OverdueOrdersSortColumn = 5,
            OverdueOrdersSortDirection = 6,
            OverdueOrdersToOrderDate = 7,
            OverdueOrdersToOrderDueDate = 8,
            OverdueOrdersType = 9,
            OverdueOrdersTypeInput = 10,
        }

        public enum PatientAccountStatus
        {
            Active,
            Collect,
            Deceased,
            Hold,
            Inactive,
        }

        /// <summary>
        /// Active is declared before Default, so Active is 0 and default(PatientPortalStatus) holds
        /// Active, not Default. Unlike PortalStatus, ReadOnly here carries no "Read Only" text.
        /// </summary>
        public enum PatientPortalStatus
        {
            Active,
            Default,
            Inactive,
            ReadOnly
        }

        /// <summary>
        /// Values follow declaration order, from PatientAgrees = 0 to PresumedImmunity = 5.
        /// </summary>
        public enum PatientResponse
        {
            PatientAgrees,
            PatientRefusesOther,
            PatientRefusesParentalDecision,
            PatientRefusesPatientDecision,
            PatientRefusesReligiousExemption,
            PresumedImmunity,
        }

        /// <summary>
        /// The single member VeryImportantPerson is 0, so it is also the default value of this
        /// type.
        /// </summary>
        public enum PatientType
        {
            [ActualName("Very Important Person")]
            VeryImportantPerson,
        }

        /// <summary>
        /// Members are alphabetical through ScannedNotes = 15, and MedicalArt follows as 16 instead
        /// of taking its alphabetical slot. Moving it before MedicationList would shift
        /// MedicationList and every later member up by one.
        /// </summary>
        public enum PatientDocumentCategories
        {
            Administrative,
            [ActualName("CDA/CCD")]
            CDACCD,
            [ActualName("Chart Notes")]
            ChartNotes,
            Correspondence,
            Financial,
            Images,
            Laboratory,
            [ActualName("Legacy Chart Notes")]
            LegacyChartNotes,
            Legal,
            [ActualName("Medication List")]
            MedicationList,
            Miscellaneous,
            [ActualName("Old/Outside Records")]
            OldOutsideRecords,
            [ActualName("Other Orders")]
            OtherOrders,
            Procedure,
            Radiology,
            [ActualName("Scanned Notes")]
            ScannedNotes,
            [ActualName("Medical Art")]
            MedicalArt
        }

        /// <summary>
        /// The same four names appear in Prefix, but here they carry no ActualName, so the dotted
        /// forms such as "Dr." exist only on Prefix.
        /// </summary>
        public enum PatientMigrationPersonPrefix
        {
            Dr,
            Mr,
            Mrs,
            Ms,
        }

        /// <summary>
        /// Roman numerals and Jr/Sr are legal identifiers as written, so no attribute is needed.
        /// Values run I = 0 to Sr = 5.
        /// </summary>
        public enum PatientMigrationPersonSuffix
        {
            I,
            II,
            III,
            IV,
            Jr,
            Sr,
        }

        /// <summary>
        /// DO, MD, NP and PA also exist in ProviderCertification with other integers. For example,
        /// DO is 2 here and 0 there, and MD is 6 here and 1 there, so the two types must be mapped
        /// by name.
        /// </summary>
        public enum PatientMigrationHealthCareWorkerCertification
        {
            ClinicalStaffNone,
            ClinicalStaffOther,
            DO,
            LPN,
            LVN,
            MA,
            MD,
            MedTech,
            NP,
            PA,
            ProviderOther,
            RN,
        }

        public enum PaymentSearchType
        {
            Organization,
            Person,
        }

        /// <summary>
        /// The attribute texts keep the spaces, slash and hyphen that the identifiers drop. The
        /// identifier NonPaymentData capitalizes Payment, while its text reads "Non-payment Data".
        /// </summary>
        public enum PaymentType
        {
            [ActualName("American Express")]
            AmericanExpress,
            [ActualName("Automated Clearing House")]
            AutomatedClearingHouse,
            Cash,
            Check,
            [ActualName("Diners Club")]
            DinersClub,
            Discover,
            [ActualName("Federal Reserve Funds/Wire Transfer Non-repetitive")]
            FederalReserveFundsWireTransferNonrepetitive,
            [ActualName("Financial Institution Option")]
            FinancialInstitutionOption,
            MasterCard,
            [ActualName("Non-payment Data")]
            NonPaymentData,
            Visa,
        }

        /// <summary>
        /// Apostrophes in the texts are dropped from the identifiers, as in ParentsMaritalStatus
        /// for "Parents' Marital Status" and PrimaryCaretakersName for "Primary Caretaker's Name".
        /// </summary>
        public enum PediatricHistory
        {
            [ActualName("Activity Level")]
            ActivityLevel,
            Comments,
            [ActualName("Current Grade Level")]
            CurrentGradeLevel,
            Education,
            Father,
            [ActualName("Grade Level")]
            GradeLevel,
            [ActualName("Household Members")]
            HouseholdMembers,
            Interests,
            Mother,
            [ActualName("Parents' Marital Status")]
            ParentsMaritalStatus,
            [ActualName("Parents' Occupation")]
            ParentsOccupation,
            [ActualName("Pediatric History")]
            PediatricHistory,
            [ActualName("Primary Caretaker")]
            PrimaryCaretaker,
            [ActualName("Primary Caretaker's Name")]
            PrimaryCaretakersName,
            [ActualName("Primary Caretaker's Occupation")]
            PrimaryCaretakersOccupation,
            [ActualName("Risk Factors")]
            RiskFactors,
            [ActualName("Secondary Caretaker")]
            SecondaryCaretaker,
            [ActualName("Secondary Caretaker's Name")]
            SecondaryCaretakersName,
            [ActualName("Secondary Caretaker's Occupation")]
            SecondaryCaretakersOccupation,
            [ActualName("Tobacco Exposure")]
            TobaccoExposure,
        }

        public enum PreferenceScope
        {
            Facility,
            Global,
            Personal
        }

        /// <summary>
        /// Each member carries its spaced text. MailedToPatientsAttorney drops the apostrophe of
        /// "Patient's", which survives only in its attribute.
        /// </summary>
        public enum PrintReason
        {
            [ActualName("Given To Patient")]
            GivenToPatient,
            [ActualName("Mailed To Insurance Carrier")]
            MailedToInsuranceCarrier,
            [ActualName("Mailed To Patient")]
            MailedToPatient,
            [ActualName("Mailed To Patient's Attorney")]
            MailedToPatientsAttorney,
            [ActualName("Mailed To Treating Provider")]
            MailedToTreatingProvider,
            [ActualName("Printed To Paper Chart")]
            PrintedToPaperChart,
            [ActualName("Sent To Hospital")]
            SentToHospital,
            [ActualName("Sent To Malpractice Carrier")]
            SentToMalpracticeCarrier,
        }

        /// <summary>
        /// The texts use slashes, hyphens and commas, which the identifiers drop along with the
        /// word capitals. For example, "Reminder/recall - no calls" becomes Reminderrecallnocalls.
        /// The 12 members take values 0 to 11.
        /// </summary>
        public enum PublicityConsent
        {
            [ActualName("No reminder/recall")]
            Noreminderrecall,
            [ActualName("Only recall to provider, no reminder")]
            Onlyrecalltoprovidernoreminder,
            [ActualName("Only reminder to provider, no recall")]
            Onlyremindertoprovidernorecall,
            [ActualName("Recall only - any method")]
            Recallonlyanymethod,
            [ActualName("Recall only - no calls")]
            Recallonlynocalls,
            [ActualName("Recall to provider")]
            Recalltoprovider,
            [ActualName("Reminder only - any method")]
            Reminderonlyanymethod,
            [ActualName("Reminder only - no calls")]
            Reminderonlynocalls,
            [ActualName("Reminder to provider")]
            Remindertoprovider,
            [ActualName("Reminder/recall - any method")]
            Reminderrecallanymethod,
            [ActualName("Reminder/recall - no calls")]
            Reminderrecallnocalls,
            [ActualName("Reminder/recall - to provider")]
            Reminderrecalltoprovider,
        }

        public enum PrinterSendMethods
        {
            ELECTRONIC,
            FAX,
            HANDWRITTEN,
            PHONE,
            PRINT,
        }

        /// <summary>
        /// Identifiers may contain digits after the first character, so SCHEDULE_2_PRESCRIPTIONS
        /// and SCHEDULE_3_5_PRESCRIPTIONS need no attribute.
        /// </summary>
        public enum PrintingTypes
        {
            ALL_NOTES,
            DURABLE_MEDICAL_PRESCRIPTIONS,
            LAB_ORDERS,
            MEDICAID_PRESCRIPTIONS,
            MEDICAL_ART,
            NONSCHEDULE_PRESCRIPTIONS,
            PATIENT_EDUCATION,
            PATIENT_RECOMMENDATIONS,
            RADIOLOGY_ORDERS,
            REPORTS,
            SCHEDULE_2_PRESCRIPTIONS,
            SCHEDULE_3_5_PRESCRIPTIONS,
            SUPERBILL_CHARGES,
        }

        /// <summary>
        /// Naming styles are mixed, with Document_Summary using an underscore among PascalCase
        /// names. With no attributes, the identifiers are the only text form.
        /// </summary>
        public enum PortalDocument
        {
            AllergySynonymID,
            CategorySynonymID,
            Document_Summary,
            DrugAllergySynonymID,
            FileType,
            HtmlFileType,
            Incomplete,
            NoCurrentMedications,
            OrderSummary,
            Requisition,
            StatusSynonymID,
            UnknownSynonymID,
        }

        public enum PortalStatus
        {
            Active,
            Inactive,
            [ActualName("Read Only")]
            ReadOnly,
        }

        public enum PracticeSummaryAppointmentResourceOption
        {
            [ActualName("Inactive No")]
            InactiveNo,
            [ActualName("Inactive Yes")]
            InactiveYes,
        }

        /// <summary>
        /// Only three members carry spaced text. The unattributed Portal members keep their uneven
        /// casing, such as PortalAppointmentpreference and PortalMessagingMaxnumber. Values run
        /// Banner = 0 to ScheduleAutoScroll = 10.
        /// </summary>
        public enum Preference
        {
            Banner,
            Logo,
            [ActualName("Portal Activity")]
            PortalActivity,
            [ActualName("Portal Layout")]
            PortalLayout,
            [ActualName("Portal Messages")]
            PortalMessages,
            PortalAllowableNoShows,
            PortalAppointmentpreference,
            PortalAppointmentRequestButton,
            PortalMessagingDefaultRecipient,
            PortalMessagingMaxnumber,
            ScheduleAutoScroll,
        }

        public enum PreferenceIdentifiers
        {
            FacilityPrivacyPracticesID
        }

        public enum PreferenceType
        {
            Bill,
            BillStatement
        }

        /// <summary>
        /// A period cannot appear in an identifier, so each title keeps its trailing period only in
        /// the attribute text.
        /// </summary>
        public enum Prefix
        {
            [ActualName("Dr.")]
            Dr,
            [ActualName("Mr.")]
            Mr,
            [ActualName("Mrs.")]
            Mrs,
            [ActualName("Ms.")]
            Ms,
        }

        public enum ProblemChronicity
        {
            Acute,
            Chronic,
            [ActualName("In Remission")]
            InRemission,
        }

        public enum ProblemCourse
        {
            Improving,
            Stable,
            Worsening,
        }

        /// <summary>
        /// Each text is the name of one of the sibling enums with a space inserted. The members are
        /// values, not those types, so ProblemLookups.ProblemChronicity is the integer 0, not
        /// CodeMapName.ProblemChronicity.
        /// </summary>
        public enum ProblemLookups
        {
            [ActualName("Problem Chronicity")]
            ProblemChronicity,
            [ActualName("Problem Course")]
            ProblemCourse,
            [ActualName("Problem Severity")]
            ProblemSeverity,
            [ActualName("Problem Status")]
            ProblemStatus,
        }

        /// <summary>
        /// Members are alphabetical, not ranked by severity: Fatal = 0, Mild = 2, Moderate = 4,
        /// Severe = 6. Comparing these values with &lt; or &gt; therefore does not order them by
        /// severity.
        /// </summary>
        public enum ProblemSeverity
        { 
            Fatal,
            LifeThreatening,
            Mild,
            MildToModerate,
            Moderate,
            ModerateToSevere,
            Severe,
        }

        public enum ProblemStatus
        {
            Active,
            Inactive, 
        }

        public enum ProblemSynonymQualifier
        {
            Chronicity
        }

        /// <summary>
        /// Several members repeat names of sibling enums, and OverdueOrdersFlag repeats a member of
        /// OverdueOrderSearchParameters; each is only a value of this type. EMReviewOfSystems
        /// follows the alphabetical run as 12.
        /// </summary>
        public enum ProtectedGroupNames
        {
            CancerStatus,
            ConsentValues,
            MedicationAlertOverrides,
            MedicationDenyReason,
            MedicationDiscontinueReason,
            OrdersCancellationReasons,
            OverdueOrdersFlag,
            ProblemChronicity,
            ProblemCourse,
            ProblemSeverity,
            ProblemStatus,
            Relatives,
            EMReviewOfSystems,
        }

        /// <summary>
        /// Members are not alphabetical, so each value is fixed by its position, from DO = 0 to
        /// LMSW = 23. NPC, value 10, is the only member with an attribute, because a hyphen cannot
        /// appear in an identifier. Appending new members at the end keeps existing values.
        /// </summary>
        public enum ProviderCertification
        {
            DO,
            MD,
            NP,
            Other,
            DC,
            DPM,
            PA,
            DMD,
            DDS,
            GP,
            [ActualName("NP-C")]
            NPC,
            CRNP,
            FNP,
            RNP,
            PT,
            APN,
            APRN,
            ARNP,
            PsyD,
            PhD,
            LPC,
            LPA,
            LCSW,
            LMSW,
        }

        /// <summary>
        /// Texts are lower-case phrases, and Equals and Between are the only members without an
        /// attribute. Values run Includes = 0, Equals = 6, Between = 7, to All = 13.
        /// </summary>
        public enum Operator
        {
            [ActualName("includes")]
            Includes,
            [ActualName("less than")]
            LessThan,
            [ActualName("greater than")]
            GreaterThan,
            [ActualName("less than or equal to")]
            LessThanOrEqualTo,
            [ActualName("greater than or equal to")]
            GreaterThanOrEqualTo,
            [ActualName("not equal to")]
            NotEqualTo,
            Equals,
            Between,
            [ActualName("contains")]
            Contains,
            [ActualName("is empty")]
            IsEmpty,
            [ActualName("and")]
            And,
            [ActualName("or")]
            Or,
            [ActualName("not")]
            Not,
            [ActualName("all")]
            All,
        }

        /// <summary>
        /// Most names also appear in OrderSubConceptType with other integers. For example,
        /// CHEMISTRY is 0 here and 1 there, and RADIOLOGY is 7 here and 23 there.
        /// </summary>
        public enum ObservationSubConceptType
        {
            CHEMISTRY,
            ENDOCRINOLOGY,
            HEMATOLOGY,
            IMMUNOLOGY,
            MICROBIOLOGY,
            PATHOLOGY,
            PHYSICAL_EXAM_FINDING,
            RADIOLOGY,
            URINALYSIS,
            VITAL,
        }

        /// <summary>
        /// The text "HbA1c test" keeps its inner capitals and space, while the identifier joins the
        /// words as HbA1ctest.
        /// </summary>
        public enum ObservationType
        {
            [ActualName("HbA1c test")]
            HbA1ctest,
        }

        public enum QuestionCategory
        {
            CurrentMedications,
            FamilyMedicalHistory,
            HealthandWellnessQuestions,
            Immunizations,
            MedicalQuestions,
            Procedures,
            SocialHistory,
            Surgeries,
        }

        public enum QuestionType
        {
            MultiSelect,
            SingleSelect,
            Statement,
            StructuredList,
            Title,
            YesNo,
        }

        public enum PulsePosition
        {
            LYING,
            SITTING,
            STANDING,
        }

        public enum PulseRegularity
        {
            IRREGULAR,
            IRREGULARLY_IRREGULAR,
            REGULAR,
            REGULARLY_IRREGULAR,
        }

        /// <summary>
        /// After APICAL and FINGER_CLIP, the LEFT sites fill 2 to 8 and the RIGHT sites fill 9 to
        /// 15 in the same order. Each RIGHT member is therefore its LEFT twin plus 7, as with
        /// LEFT_RADIAL = 8 and RIGHT_RADIAL = 15.
        /// </summary>
        public enum PulseSiteTaken
        {
            APICAL,
            FINGER_CLIP,
            LEFT_ARM_BP_CUFF,
            LEFT_BRACHIAL,
            LEFT_CAROTID,
            LEFT_FEMORAL,
            LEFT_LEG_BP_CUFF,
            LEFT_PEDAL,
            LEFT_RADIAL,
            RIGHT_ARM_BP_CUFF,
            RIGHT_BRACHIAL,
            RIGHT_CAROTID,
            RIGHT_FEMORAL,
            RIGHT_LEG_BP_CUFF,
            RIGHT_PEDAL,
            RIGHT_RADIAL,
        }

        /// <summary>
        /// Parentheses are dropped from the identifiers, so "New Test Result (IFE)" becomes
        /// NewTestResultIFE. Vitals is the only member without an attribute.
        /// </summary>
        public enum POCTriggers
        {
            [ActualName("Current Problems")]
            CurrentProblems,
            [ActualName("Exit Note Sections")]
            ExitNoteSections,
            [ActualName("Family Medical History")]
            FamilyMedicalHistory,
            [ActualName("New Test Result (IFE)")]
            NewTestResultIFE,
            [ActualName("New Test Result (Manual Entry)")]
            NewTestResultManualEntry,
            [ActualName("Opening a Chart")]
            OpeningaChart,
            [ActualName("Patient Status Set to Ready for Check Out")]
            PatientStatusSettoReadyforCheckOut,
            [ActualName("Social History")]
            SocialHistory,
            [ActualName("Start of Day")]
            StartofDay,
            Vitals,
        }

        public enum PercentileUnderlyingConceptID
        {
            HEIGHT_PERCENTILE,
        }

        /// <summary>
        /// Fax and FaxService, like Home and HomeFax, are separate members; only the multi-word
        /// ones carry spaced text.
        /// </summary>
        public enum PhoneType
        {
            Billing,
            Claims,
            Eligibility,
            Emergency,
            Fax,
            [ActualName("Fax Service")]
            FaxService,
            General,
            Home,
            [ActualName("Home Fax")]
            HomeFax,
            Mobile,
            Pager,
            Referral,
            Work,
            [ActualName("Work Fax")]
            WorkFax,
        }

        public enum OutboundFaxStatus
        {
            Failure,
            Printed,
            Queued,
            ReQueued,
            Success
        }

        /// <summary>
        /// Declared on one line with the same implicit numbering, from Appeals = 0 to Physical = 5.
        /// </summary>
        public enum OrganizationMigrationAddressType { Appeals, Billing, BillingPayTo, Claims, Mailing, Physical }

        public enum OtherTobacco
        {
            Cigar,
            Pipe,
            Smokeless,
        }

        /// <summary>
        /// NO is 0, so default(PREGNANT) is NO. In OrderAnswerOptions, by contrast, No is 1.
        /// </summary>
        public enum PREGNANT
        {
            NO,
            YES,
        }

        public enum PharmacySpecialtyType
        {
            Mail,
            Retail,
        }

        /// <summary>
        /// Values start at 1, so 0, the default of the type, matches no member. Four to Ten carry
        /// two-digit zero-padded texts, for example Four = 4 with "04" and Ten = 10 with "10",
        /// while Primary to Tertiary have none.
        /// </summary>
        public enum PolicyClassification
        {
            Primary = 1,
            Secondary = 2,
            Tertiary = 3,
            [ActualName("04")]
            Four = 4,
            [ActualName("05")]
            Five = 5,
            [ActualName("06")]
            Six = 6,
            [ActualName("07")]
            Seven = 7,
            [ActualName("08")]
            Eight = 8,
            [ActualName("09")]
            Nine = 9,
            [ActualName("10")]
            Ten = 10,
        }

        public enum OrdinalSynonym
        {
            Negative,
            OverSeconds,
            Positive,
        }

        /// <summary>
        /// The identifiers drop hyphens and the parentheses of "problem(s)". Values run
        /// Consultandtreat = 0 to Transferofcarespecificproblems = 2.
        /// </summary>
        public enum ReferralPurpose
        {
            [ActualName("Consult and treat")]
            Consultandtreat,
            [ActualName("Transfer of care - all problems")]
            Transferofcareallproblems,
            [ActualName("Transfer of care - specific problem(s)")]
            Transferofcarespecificproblems,
        }

        /// <summary>
        /// The member draleRex is used with its casing as it stands, since the member name is what
        /// gets matched.
        /// </summary>
        public enum ReferenceDocumentSources
        {
            Custom,
            draleRex,
            Imported,
            URL,
        }

        public enum RecordRequestEntityTypes
        {
            Attorney,
            [ActualName("Insurance Company")]
            InsuranceCompany,
            Other,
            Patient,
            [ActualName("Pharmacy Benefits Manager")]
            PharmacyBenefitsManager,
            Physician,
        }

        /// <summary>
        /// Parentheses and the hyphen of "Pick-up" survive only in the attribute texts. Fax, Mail
        /// and Other use their names as written.
        /// </summary>
        public enum RecordRequestSendMethods
        {
            [ActualName("Electronic (to portal)")]
            Electronictoportal,
            Fax,
            Mail,
            Other,
            [ActualName("Pick-up")]
            Pickup,
        }

        /// <summary>
        /// Each attribute holds a code string rather than a phrase. The integer of each member is
        /// only its position, from AmericanNative = 0 to Other = 5, and bears no relation to that
        /// code.
        /// </summary>
        public enum RaceByCode
        {
            [ActualName("1002-5")]
            AmericanNative,
            [ActualName("2054-5")]
            Black,
            [ActualName("2076-8")]
            PacificNative,
            [ActualName("2106-3")]
            White,
            [ActualName("2028-9")]
            Asian,
            [ActualName("2131-1")]
            Other,
        }

        public enum RADAxis
        {
            Billable,
            Diagnosis,
            Location,
        }

        public enum RADKeyword
        {
            RootDiagnosisKeywordID,
            RootLocationKeywordID,
        }

        /// <summary>
        /// Five views, from AdultFemaleAnterior = 0 to ChildMaleAnterior = 4, each with its spaced
        /// text in the attribute.
        /// </summary>
        public enum RADTopLevelView
        {
            [ActualName("Adult Female Anterior")]
            AdultFemaleAnterior,
            [ActualName("Adult Female Posterior")]
            AdultFemalePosterior,
            [ActualName("Adult Male Anterior")]
            AdultMaleAnterior,
            [ActualName("Adult Male Posterior")]
            AdultMalePosterior,
            [ActualName("Child Male Anterior")]
            ChildMaleAnterior,
        }

        /// <summary>
        /// Upper-case status words overlap names in ProblemChronicity and ProblemCourse, such as
        /// CHRONIC and WORSENING, but belong to a separate type. The 11 members run ACTIVE = 0 to
        /// WORSENING = 10.
        /// </summary>
        public enum PListProblemStatus
        {
            ACTIVE,
            ACUTE,
            CHRONIC,
            CURRENT,
            IMPROVING,
            INACTIVE,
            INTERMITTENT,
            RECURRENT,
            STABLE,
            UNCHANGED,
            WORSENING,
        }

        /// <summary>
        /// INACTIVE also appears in PListProblemStatus and PListProblemAction, and has a different
        /// integer in each type: 1 here, 5 and 2 there.
        /// </summary>
        public enum ProblemListDeleteReason
        {
            DIAGNOSED_IN_ERROR,
            INACTIVE,
            NO_REASON,
            NOT_RELEVANT,
            RESOLVED,
        }

        /// <summary>
        /// Values run ADD = 0 to UPDATE = 6, in alphabetical order.
        /// </summary>
        public enum PListProblemAction
        {
            ADD,
            DELETE,
            INACTIVE,
            NOTE,
            RESOLVE,
            STATUS_CHANGE,
            UPDATE,
        }
    }
}
