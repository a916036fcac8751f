/*
 * Declares nested enums inside the static partial class CodeMapName, covering vitals, templates,
 * tasks, units of measure, user and account status, web privileges, worklists and e-prescribing.
 * No member is given an explicit value, so each member's number is its zero-based position.
 * Inserting, removing or reordering members therefore renumbers every later member, and each
 * enum's default is its first member. Many members carry Attributes.ActualName with a spaced or
 * punctuated text form of the identifier, while the portal status enum uses
 * System.ComponentModel.Description instead. The file holds no methods and no state.
 */
namespace Dralerex.ServiceContracts.CodeMaps
{
    public static partial class CodeMapName
    {
        /// <summary>
        /// Mostly upper snake case, with a few Pascal-case members that carry ActualName. DIASTOLIC
        /// is 7 here and also 7 in Vitals, but SYSTOLIC is 29 here and 21 there, so converting
        /// between the two enums by number only matches by coincidence. Matching by name also needs
        /// care: this enum spells FiO2 while Vitals spells FIO2, and Enum.Parse is case-sensitive
        /// unless told otherwise.
        /// </summary>
        public enum VitalsConceptID
        {
            BILIRUBIN,
            BLOOD,
            /// <summary>
            /// ActualName supplies "BP Cuff Size", which differs from the identifier; code that
            /// reads the attribute gets that string, while ToString still returns BPCuffSize.
            /// </summary>
            [Attributes.ActualName("BP Cuff Size")] BPCuffSize,
            [Attributes.ActualName("BP Position")] BPPosition,
            [Attributes.ActualName("BP Site Taken")] BPSiteTaken,
            COGNITIVE_STATUS,
            DECIBELS,
            DIASTOLIC,
            DILATION,
            EDEMA,
            EFFACEMENT,
            FETAL_MOVEMENT,
            FiO2,
            GLASGOW_COMA_SCALE,
            GLUCOSE,
            HEIGHT_PERCENTILE,
            INTRA_PRESSURE_TEST_METHOD,
            KETONE,
            LEUKOCYTES,
            PAIN_LEVEL,
            PH,
            PREGNANT,
            PRESENTATION,
            PRETERM_LABOR,
            [Attributes.ActualName("Pulse Position")] PulsePosition,
            [Attributes.ActualName("Pulse Regularity")] PulseRegularity,
            [Attributes.ActualName("Pulse Site Taken")] PulseSiteTaken,
            SPECIFIC_GRAVITY,
            STATION,
            SYSTOLIC,
            [Attributes.ActualName("Temp Site Taken")] TempSiteTaken,
            TYMPANOGRAM,
            URINE_GLUCOSE,
            URINE_NITRITE,
            URINE_PROTEIN,
            URINE_PROTEIN_DIP,
            UROBILINOGEN,
            VISUAL_ACUITY_LEFT_RIGHT,
            VISUAL_ACUITY_TEST_METHOD,
        }

        /// <summary>
        /// Date is 0 and so the default; the other two members carry spaced ActualName text.
        /// </summary>
        public enum VisitDatePreferenceType
        {
            Date,
            [Attributes.ActualName("Day of Week")] DayOfWeek,
            [Attributes.ActualName("First Available")] FirstAvailable
        }

        /// <summary>
        /// Members appear in text order, so DECIBELS_LEFT_1000 is 2, DECIBELS_LEFT_125 is 3 and
        /// DECIBELS_LEFT_500 is 8. The numeric order of members therefore does not follow the order
        /// of the numbers in their names.
        /// </summary>
        public enum VisualAuditoryVitals
        {
            AUDITORY_CORRECTION,
            CONTACT_LENSES,
            DECIBELS_LEFT_1000,
            DECIBELS_LEFT_125,
            DECIBELS_LEFT_2000,
            DECIBELS_LEFT_250,
            DECIBELS_LEFT_3000,
            DECIBELS_LEFT_4000,
            DECIBELS_LEFT_500,
            DECIBELS_LEFT_5000,
            DECIBELS_LEFT_6000,
            DECIBELS_LEFT_8000,
            /// <summary>
            /// The RIGHT block (12 to 21) mirrors the LEFT block (2 to 11). As long as both blocks
            /// keep the same members, each RIGHT value is its LEFT counterpart plus 10, e.g.
            /// DECIBELS_RIGHT_1000 is 12 and DECIBELS_LEFT_1000 is 2.
            /// </summary>
            DECIBELS_RIGHT_1000,
            DECIBELS_RIGHT_125,
            DECIBELS_RIGHT_2000,
            DECIBELS_RIGHT_250,
            DECIBELS_RIGHT_3000,
            DECIBELS_RIGHT_4000,
            DECIBELS_RIGHT_500,
            DECIBELS_RIGHT_5000,
            DECIBELS_RIGHT_6000,
            DECIBELS_RIGHT_8000,
            GLASSES,
            HZ_SEC_DECIBELS,
            INTRAOCULAR_PRESSURE,
            INTRAOCULAR_PRESSURE_OD_RIGHT_EYE,
            INTRAOCULAR_PRESSURE_OS_LEFT_EYE,
            INTRAOCULAR_PRESSURE_TEST_METHOD,
            LEFT_HEARING_AID,
            RIGHT_HEARING_AID,
            TEST_METHOD,
            TYMPANOGRAM,
            TYMPANOGRAM_LEFT,
            TYMPANOGRAM_RIGHT,
            VISUAL_ACUITY,
            VISUAL_ACUITY_OD_RIGHT_EYE,
            VISUAL_ACUITY_OS_LEFT_EYE,
            VISUAL_CORRECTION,
        }

        /// <summary>
        /// BLOOD_PRESSURE is 0 and the default. Several names resemble VitalsConceptID members but
        /// are spelled differently, e.g. CUFFSIZE here and BPCuffSize there, so the two cannot be
        /// matched by identifier.
        /// </summary>
        public enum Vitals
        {
            BLOOD_PRESSURE,
            BMI,
            BMI_PERCENTILE,
            BPLOCATION,
            BPPOSITION,
            COGNITIVE_STATUS,
            CUFFSIZE,
            DIASTOLIC,
            FIO2,
            HEADCIR,
            HEADCIR_PERCENTILE,
            HEIGHT,
            HEIGHT_PERCENTILE,
            OXYGEN,
            PAIN_LEVEL,
            PEAK_FLOW_RATE,
            PULSE,
            PULSELOCATION,
            PULSEPOSITION,
            PULSEREGULARITY,
            RESPIRATORY,
            SYSTOLIC,
            TEMP,
            TEMPLOCATION,
            WEIGHT,
            WEIGHT_PERCENTILE
        }

        /// <summary>
        /// Only the two blood pressure members carry ActualName; the other five offer only their
        /// identifiers.
        /// </summary>
        public enum VitalsObservations
        {
            [Attributes.ActualName("Blood Pressure")] BloodPressure,
            [Attributes.ActualName("Blood Pressure Multiple Extremities")] BloodPressureMultipleExtremities,
            Height,
            Pulse,
            Respiration,
            Temperature,
            Weight
        }

        /// <summary>
        /// All three members carry ActualName text; ShowAllResults is 0 and therefore the default.
        /// </summary>
        public enum TrendRangeDescription
        {
            [Attributes.ActualName("Show All Results")] ShowAllResults,
            [Attributes.ActualName("Show Last 13 Months Results")] ShowLast13MonthsResults,
            [Attributes.ActualName("Show Last 8 Results")] ShowLast8Results
        }

        /// <summary>
        /// The identifiers drop the spaces of their ActualName strings. Exposedtotobacco is 0, so
        /// an unassigned value reads as exposed rather than not exposed.
        /// </summary>
        public enum TobaccoExposure
        {
            [Attributes.ActualName("Exposed to tobacco")] Exposedtotobacco,
            [Attributes.ActualName("No tobacco exposure")] Notobaccoexposure
        }

        /// <summary>
        /// Has the same seven members in the same order as TaskStatus, so values 0 to 6 correspond
        /// by position. Only this enum adds ActualName text to AnyStatus, InProgress and
        /// NotStarted. Reordering one enum without the other breaks any conversion that goes
        /// through the numbers.
        /// </summary>
        public enum TaskStatusSearchType
        {
            [Attributes.ActualName("Any Status")] AnyStatus,
            Archived,
            Cancelled,
            Completed,
            Declined,
            [Attributes.ActualName("In Progress")] InProgress,
            [Attributes.ActualName("Not Started")] NotStarted
        }

        /// <summary>
        /// AlternateMethodDialysisPayment is 0 and the default, not MedicalCare, which is 2.
        /// </summary>
        public enum TypeOfService
        {
            [Attributes.ActualName("Alternate Method Dialysis Payment")] AlternateMethodDialysisPayment,
            Anesthesia,
            [Attributes.ActualName("Medical Care")] MedicalCare,
        }

        /// <summary>
        /// The list follows no single sorted order; for instance, MetricDrop sits between Container
        /// and Gram. Adding a unit anywhere but the end shifts the numbers of every later member;
        /// Ampule is currently 28.
        /// </summary>
        public enum UnitOfMeasureCode
        {
            Bag,
            Bottle,
            Box,
            Capsule,
            Cartridge,
            Container,
            [Attributes.ActualName("Metric Drop")] MetricDrop,
            Gram,
            Inhaler,
            Kit,
            Liter,
            Lozenge,
            Milligram,
            Milliliter,
            [Attributes.ActualName("Fluid Ounce")] FluidOunce,
            Package,
            Packet,
            Pint,
            Suppository,
            Syringe,
            Tablespoon,
            Tablet,
            Teaspoon,
            Tube,
            Vial,
            Each,
            Gum,
            /// <summary>
            /// Unspecified is 27 and is not the default; an unassigned UnitOfMeasureCode reads as
            /// Bag, which is 0.
            /// </summary>
            Unspecified,
            Ampule,
            Applicator,
            Applicatorful,
            Bar,
            Bead,
            Blister,
            Block,
            Bolus,
            Can,
            Canister,
            Caplet,
            Carton,
            Cassette,
            Case,
            Cylinder,
            Disk,
            [Attributes.ActualName("Dose Pack")] DosePack,
            [Attributes.ActualName("Dual Pack")] DualPack,
            Film,
            Gallon,
            Implant,
            Inhalation,
            [Attributes.ActualName("Inhaler Refill")] InhalerRefill,
            Insert,
            [Attributes.ActualName("Intravenous Bag")] IntravenousBag,
            Kilogram,
            Wafer,
            Millimeter,
            Nebule,
            [Attributes.ActualName("Needle Free Injection")] NeedleFreeInjection,
            [Attributes.ActualName("Ocular System")] OcularSystem,
            Ounce,
            Troche,
            Pad,
            Paper,
            Patch,
            Pouch,
            Pound,
            Puff,
            Quart,
            Ring,
            Sachet,
            Scoopful,
            Sponge,
            Spray,
            Stick,
            Strip,
            Swab,
            Tabminder,
            Tampon,
            Tray,
            [Attributes.ActualName("International Unit")] InternationalUnit,
            Transdermal,
            Unit,
        }

        /// <summary>
        /// The four slots are numbered 0 to 3, so each member's value is one less than the digit in
        /// its name, e.g. QuickLaunchIcon1 is 0.
        /// </summary>
        public enum ToolBarIcons
        {
            QuickLaunchIcon1,
            QuickLaunchIcon2,
            QuickLaunchIcon3,
            QuickLaunchIcon4
        }

        /// <summary>
        /// AXILLARY is 0 and therefore the default site.
        /// </summary>
        public enum TemperatureSiteTaken
        {
            AXILLARY,
            ORAL,
            RECTAL,
            TEMPORAL,
            TYMPANIC,
        }

        /// <summary>
        /// All is 0, so an unassigned value reads as All rather than None, which is 2.
        /// </summary>
        public enum TemplateBoldType
        {
            All,
            Negatives,
            None,
            Positives,
        }

        public enum TemplateComponentCommentType
        {
            ComponentSentenceFreeText,
            PEAbnormalComment,
            PENormalComment,
        }

        /// <summary>
        /// FreeText is 0 and the default component type.
        /// </summary>
        public enum TemplateComponentType
        {
            FreeText,
            LineBreak,
            ParagraphBreak,
            PhysicalExamCategory,
            PhysicalExamObservation,
            PhysicalExamSubCategory,
            Rollup,
            Sentence,
        }

        /// <summary>
        /// And is 0, so the default is And rather than None, which is 1.
        /// </summary>
        public enum TemplateConjunctionType
        {
            And,
            None,
            Or,
            Semicolon,
        }

        /// <summary>
        /// The members are alphabetical, which puts None at 6 rather than first; the default is
        /// AssociatedSymptoms, which is 0.
        /// </summary>
        public enum TemplateEAndMType
        {
            AssociatedSymptoms,
            Context,
            Course,
            Duration,
            Location,
            ModifyingFactors,
            None,
            Quality,
            Severity,
            Timing,
        }

        /// <summary>
        /// CLINIC is 0 and the default library.
        /// </summary>
        public enum TemplateLibraryType
        {
            CLINIC,
            DRALEREX,
            PERSONAL
        }

        /// <summary>
        /// Abnormal is 0, so an unassigned value reads as Abnormal, not None (1) or NotApplicable
        /// (3).
        /// </summary>
        public enum TemplateNormalityType
        {
            Abnormal,
            None,
            Normal,
            NotApplicable,
        }

        /// <summary>
        /// Mostly alphabetical, but AssociatedDiagnoses (9) follows Diagnoses (8) rather than
        /// AssociatedSymptoms (3). The enum has 49 members ending with Time at 48, and any
        /// insertion in the middle changes the value of every member after it.
        /// </summary>
        public enum TemplateSegmentTypes
        {
            AdverseReactions,
            Age,
            Allergies,
            AssociatedSymptoms,
            Conjunction,
            CurrentMedications,
            Date,
            DateTime,
            Diagnoses,
            AssociatedDiagnoses,
            Duration,
            Ethnicity,
            FamilyHistory,
            FirstLastName,
            FirstName,
            FollowUp,
            FreeText,
            FreeTextListMultiSelect,
            FreeTextListSingleSelect,
            FreeTextListYesNo,
            Gender,
            HeShe,
            /// <summary>
            /// Each pronoun member is directly followed by its Lower variant, e.g. HeShe is 21 and
            /// HeSheLower is 22, so pairs differ by exactly 1.
            /// </summary>
            HeSheLower,
            HimHer,
            HimHerLower,
            HimselfHerself,
            HimselfHerselfLower,
            HisHers,
            HisHersLower,
            Hospitalizations,
            Immunizations,
            InheritedConcept,
            Numeric,
            Orders,
            PastProblems,
            PERollupList,
            PrefixFirstMiddleLastSuffixName,
            PrefixLastName,
            ProblemList,
            Procedures,
            Race,
            ROSRollUpList,
            Specialists,
            StructuredListMultiSelect,
            StructuredListSingleSelect,
            StructuredListYesNo,
            Surgeries,
            Symptoms,
            Time,
        }

        /// <summary>
        /// Committed is 0, so an unassigned status reads as Committed rather than Draft, which is
        /// 2.
        /// </summary>
        public enum TemplateStatus
        {
            Committed,
            CommittedDraftPending,
            Draft,
            Obsolete
        }

        public enum TemplateStructureType
        {
            EpisodeDuration,
            FrequencyOfEpisode,
            InitialOnset,
            None,
            Quantity,
            UnitOfMeasure,
        }

        /// <summary>
        /// PastMedicalHistory follows ROS at 12, outside the alphabetical order of the others;
        /// moving it would change its value and the values of any members it passes.
        /// </summary>
        public enum TemplateSubType
        {
            Assessment,
            CC,
            Communication,
            Documentation,
            Encounter,
            HPIDiscussion,
            PatientInstructions,
            PE,
            Plan,
            PortalROS,
            Procedure,
            ROS,
            PastMedicalHistory,
        }

        /// <summary>
        /// Component is 0 and the default template type.
        /// </summary>
        public enum TemplateType
        {
            Component,
            FullDocument,
            Section,
            HealthSummary
        }

        /// <summary>
        /// Createdinerror, shown through ActualName as "Created in error", is 0 and therefore the
        /// default, not Other.
        /// </summary>
        public enum TerminationReason
        {
            [Attributes.ActualName("Created in error")] Createdinerror,
            Other,
            Terminated,
        }

        /// <summary>
        /// All is an ordinary member with value 0, not a combination, and there is no Flags
        /// attribute. OR-ing members gives values with no member, e.g. PatientRooms | WaitingRooms
        /// is 3 | 6 = 7.
        /// </summary>
        public enum TrackingBoardGrids
        {
            All,
            CheckOutRooms,
            GlobalRooms,
            PatientRooms,
            PollingUpdates,
            Reminders,
            WaitingRooms,
        }

        /// <summary>
        /// Its text comes from System.ComponentModel.Description, not ActualName, so lookups
        /// through DescriptionAttribute find these strings and lookups for ActualName find none.
        /// Unknown is 0 and the default.
        /// </summary>
        public enum UpdoxPortalStatus
        {
            [System.ComponentModel.Description("")]
            Unknown,
            [System.ComponentModel.Description("Not registered for portal.")]
            NotRegistered,
            [System.ComponentModel.Description("Portal account is active")]
            Active,
            [System.ComponentModel.Description("Portal account is inactive.")]
            Inactive,
            [System.ComponentModel.Description("Has Opted Out.")]
            OptedOut,
        }

        /// <summary>
        /// Active is 0, so an unassigned account status reads as Active. The two email-not-verified
        /// members carry " - " in their ActualName text.
        /// </summary>
        public enum UserAccountStatus
        {
            Active,
            [Attributes.ActualName("Email Not Verified - Active")] EmailNotVerifiedActive,
            [Attributes.ActualName("Email Not Verified - Inactive")] EmailNotVerifiedInactive,
            Inactive,
            Locked,
            [Attributes.ActualName("Password Reset")] PasswordReset
        }

        public enum UserActionType
        {
            AssignedTo,
            Comment,
            DocumentSplit,
            DocumentStatus
        }

        /// <summary>
        /// Locked (4) and PasswordReset (5) have the same numbers here as in UserAccountStatus, but
        /// the other members do not line up; a cast through int maps UserStatus.Expired (3) to
        /// UserAccountStatus.Inactive.
        /// </summary>
        public enum UserStatus
        {
            Activated,
            ActivateWait,
            CaptchaRequired,
            Expired,
            Locked,
            PasswordReset
        }

        /// <summary>
        /// _317 needs a leading underscore because C# identifiers cannot start with a digit, so
        /// ToString returns "_317". It is 0 and therefore the default; UnknownEligibility is 12.
        /// </summary>
        public enum VFCEligibility
        {
            _317,
            AmericanIndianOrAlaskanNative,
            CHIP,
            FederallyQualifiedHealthCenterPatient,
            LocalSpecificEligibility,
            MedicaidOrMedicaidManagedCare,
            Medicare,
            NotVFCEligible,
            StateProgramEligibility,
            StateSpecificEligibility,
            UnderInsured,
            UnInsured,
            UnknownEligibility
        }

        /// <summary>
        /// Private_funds is 0 and the default; Unspecified is 6. The last three members, 7 to 9, do
        /// not use the _funds suffix.
        /// </summary>
        public enum VaccineFundingSource
        {
            Private_funds,
            Federal_funds,
            Military_funds,
            Other,
            State_funds,
            Tribal_funds,
            Unspecified,
            Public,
            PublicNonVFC,
            PublicVFC,
        }

        /// <summary>
        /// The default is AccessClinic (0), not the lower-case member none, so an unassigned
        /// privilege reads as AccessClinic. Chart is 18 here.
        /// </summary>
        public enum WebPrivilege
        {
            AccessClinic,
            Admin,
            AdminChartingPreferences,
            AdministeredDrugsManager,
            AdminPrescribingPreferences,
            AdminSchedulingPreferences,
            AdminSendingPreferences,
            AppointmentSchedule,
            AppointmentType,
            Bill,
            BillingReports,
            ByGuarantorAndCharge,
            ByInsuranceAndCharge,
            CCRCCDExport,
            CCRCCDExportBatch,
            ChargeAndPaymentAnalysis,
            ChargeCapture,
            ChargeFrequency,
            Chart,
            ChartNote,
            CheckIn,
            ClaimGeneration,
            ClaimsManager,
            ClinicalStaffDemographics,
            CloudAudits,
            Comments,
            CommunicationNote,
            ConcludeNote,
            CreateClinic,
            CreateEnterpriseUser,
            CustomVocabulary,
            DemographicImages,
            DocumentationNote,
            DocumentsTab,
            DocumentThread,
            DocumentWorklist,
            EdiManagerAdmin,
            EditEnterpriseUser,
            EmergencyAccess,
            EncounterNote,
            ErrorOverrides,
            eRxActivityLog,
            eRxAdministration,
            eRxPharmacies,
            eRxProviders,
            eRxSettings,
            eRxUnmatchedQueue,
            ExceptionWorklist,
            ExportReportResults,
            ExternalFacilityDemographics,
            FacilityBillPreferences,
            FacilityDocuments,
            FacilityPreferences,
            FailedFax,
            FeesScheduleManager,
            FinancialClasses,
            FollowUpActions,
            FormEditor,
            GlobalBillPreferences,
            GlobalPreferences,
            GuarantorDemographics,
            GuarantorDemographicsAccountNumber,
            HealthSummary,
            ICD10StartDate,
            ImmunizationBatching,
            InHouseAdministeredDrugs,
            InsuranceDemographics,
            InsuranceEligibilityCheck,
            IntakeQuestionnaireEditor,
            InternalFacilityDemographics,
            InternalProviderControl,
            InvoiceAndCharges,
            InvoiceDetails,
            InvoiceNotes,
            InvoiceStatus,
            InvoiceStatusCodes,
            IOEEditor,
            LaboratoryDemographics,
            ManageClinic,
            Medications,
            MedicalArtManager,
            Messaging,
            ModifyContent,
            MonthlyWorkRVUs,
            MoveCredit,
            NewCustomFieldName,
            /// <summary>
            /// Spelled in lower case, so a case-sensitive Enum.Parse of "None" fails; its value
            /// comes from its position in the list, not 0.
            /// </summary>
            none,
            NotificationsWorklist,
            OrderObservationSystemMapping,
            OrderResults,
            Orders,
            OrdersManagement,
            OrganizationDemographics,
            PatientDemographics,
            PatientDemographicsInsurance,
            PatientDemographicsMRN,
            PatientStatement,
            PayerMix,
            /// <summary>
            /// The ActualName text contains a slash, which no identifier can hold, so this string
            /// exists only in the attribute.
            /// </summary>
            [Attributes.ActualName("Payment/AdjustmentTypes")] PaymentAdjustmentTypes,
            PaymentDistribution,
            Payments,
            PEEditor,
            PersonDemographics,
            PharmacyDemographics,
            PostingCloseout,
            PostingWorklist,
            PracticeSummary,
            PrescribeNonSchedule,
            PrescribeSchedule2,
            PrescribeSchedule35,
            PrescribeToQueue,
            PrintLog,
            ProfitCenter,
            ProviderDemographics,
            PublishContent,
            ReadyToBill,
            ReasonAndRemarkCodes,
            ReconciliationWorklist,
            RecordRequests,
            ReferenceDocManager,
            ReferenceTables,
            [Attributes.ActualName("Referral Types")]ReferralTypes,
            RefillNonSchedule,
            RefillSchedule2,
            RefillSchedule35,
            Reports,
            ReportsPracticeFavorites,
            ReportsSearch,
            ResourceManager,
            ReversalTransactions,
            ROSEditor,
            Rules,
            Schedule,
            SecurityManagerSecurityGroups,
            SecurityManagerUserSecurity,
            SendRxApp,
            SendRxWorklist,
            SummaryByInsuranceCompany,
            SummaryByPaymentsAndAdjustments,
            SystemTab,
            TaskingAdmin,
            TaskingGeneral,
            TemplateAdministration,
            Templates,
            TemplatesCommitOther,
            TemplatesCommitOwn,
            TillReconciliationReport,
            TillReconciliationReportExport,
            TimeGrid,
            TrackingBoard,
            TrackingBoardAdmin,
            UserChartingPreferences,
            UserDemographicsPreferences,
            UserManager,
            UserPortalPreferences,
            UserPrescribingPreferences,
            UserRulesPreferences,
            UserSchedulingPreferences,
            UserSendingPreferences,
            ViewRxInfo,
            VistReasonSchedule,
        }

        /// <summary>
        /// Admin is 0 and the default. Names shared with WebPrivilege are numbered differently:
        /// Chart is 3 here but 18 there, so the two enums cannot be converted by number.
        /// </summary>
        public enum WebPrivilegeCategory
        {
            Admin,
            Bill,
            [Attributes.ActualName("Billing Reports")] BillingReports,
            Chart,
            [Attributes.ActualName("Check In/Out")] CheckInOut,
            Content,
            Demographics,
            Documents,
            [Attributes.ActualName("e-Rx Admin")] eRxAdmin,
            [Attributes.ActualName("Enterprise Console")] EnterpriseConsole,
            [Attributes.ActualName("Interface Corrections")] InterfaceCorrections,
            Messaging,
            Note,
            Preferences,
            Reports,
            Rules,
            Schedule,
            Tasking,
            [Attributes.ActualName("Tracking Board")] TrackingBoard,
        }

        public enum Widget
        {
            Clinics,
            Content,
            EnterpriseUsers,
            InternalMessages,
            PortalMessages,
            QuickLaunch,
            RecentNotes,
            ScheduledAppointments,
            TrackingBoard
        }

        /// <summary>
        /// Has a single member with value 0, so the default of this type is always SelectedWidget.
        /// </summary>
        public enum WidgetPreference
        {
            SelectedWidget
        }

        /// <summary>
        /// The ActualName strings split each identifier into two words; OruInbound is 0 and the
        /// default.
        /// </summary>
        public enum WorkflowType
        {
            [Attributes.ActualName("Oru Inbound")] OruInbound,
            [Attributes.ActualName("Adt Inbound")] AdtInbound,
            [Attributes.ActualName("Siu Inbound")] SiuInbound,
        }

        /// <summary>
        /// Nine of the eleven members carry ActualName; Notifications and Prescriptions have none,
        /// so only their identifiers are available.
        /// </summary>
        public enum WorkLists
        {
            [Attributes.ActualName("Assigned Clinical Documents")] AssignedClinicalDocuments,
            [Attributes.ActualName("Assigned Facility Documents")] AssignedFacilityDocuments,
            [Attributes.ActualName("Document Review")] DocumentReview,
            [Attributes.ActualName("Interface Exceptions")] InterfaceExceptions,
            [Attributes.ActualName("My Co-signature Required")] MyCosignatureRequired,
            [Attributes.ActualName("My Unsigned Notes")] MyUnsignedNotes,
            Notifications,
            Prescriptions,
            [Attributes.ActualName("Unassigned Documents")] UnassignedDocuments,
            [Attributes.ActualName("Unmatched Rx")] UnmatchedRx,
            [Attributes.ActualName("Unsigned Notes")] UnsignedNotes
        }

        /// <summary>
        /// Declared alphabetically, so High is 0, Low 1 and Medium 2. Comparing the numbers does
        /// not rank priority, and sorting by value puts Low before Medium.
        /// </summary>
        public enum TaskPriority
        {
            High,
            Low,
            Medium
        }

        /// <summary>
        /// Unlike TaskStatusSearchType, this enum has no ActualName text, so InProgress has only
        /// its identifier.
        /// </summary>
        public enum TaskStatus
        {
            AnyStatus,
            Archived,
            Cancelled,
            Completed,
            Declined,
            InProgress,
            NotStarted
        }

        /// <summary>
        /// Declared alphabetically: FiftyPercent 0, OneHundredPercent 1, SeventyFivePercent 2,
        /// TwentyFivePercent 3, ZeroPercent 4. The default is therefore FiftyPercent, and
        /// ZeroPercent has the highest number, so value order does not follow the percentages.
        /// </summary>
        public enum TaskCompletionPercentage
        {
            FiftyPercent,
            OneHundredPercent,
            SeventyFivePercent,
            TwentyFivePercent,
            ZeroPercent
        }

        /// <summary>
        /// Eligibility is 0 and the default activity type.
        /// </summary>
        public enum eRxActivityType
        {
            Eligibility,
            Refill,
            Rx,
            System,
        }

        /// <summary>
        /// Facility is 0 and the default send type; RxHub is 3.
        /// </summary>
        public enum eRxSendType
        {
            Facility,
            Pharmacy,
            Provider,
            RxHub,
        }
    }
}
