using System;
using System.ServiceModel;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models;
using Dralerex.ServiceContracts.CodeMaps.Attributes;

namespace Dralerex.ServiceContracts.CodeMaps
{
    public static partial class CodeMapName
    {
        /// <summary>
        /// Maps a nullable birth sex to a nullable gender. Null stays null, Female becomes
        /// Gender.Female, and every other non-null BirthSex value becomes Gender.Male. A new
        /// BirthSex member added later will therefore also map to Male unless it gets its own
        /// branch.
        /// </summary>
        public static Gender? BirthSexToGender(BirthSex? birthSex)
        {
            if (birthSex == null)
            {
                return null;
            }

            if (birthSex == BirthSex.Female)
            {
                return Gender.Female;
            }

            return Gender.Male;
        }

        /// <summary>
        /// Converts the code map's duration units to DurationUnitType. Any value not listed falls
        /// through to DurationUnitType.None and no exception is thrown. This is the opposite of the
        /// reverse overload below, which throws.
        /// </summary>
        public static DurationUnitType GetDurationType(CodeMapName.DurationUnitTypes durationSynonym)
        {
            switch (durationSynonym)
            {
                case DurationUnitTypes.Seconds: return DurationUnitType.Seconds;
                case DurationUnitTypes.Minutes: return DurationUnitType.Minutes;
                case DurationUnitTypes.Hours: return DurationUnitType.Hours;
                case DurationUnitTypes.Days: return DurationUnitType.Days;
                case DurationUnitTypes.Weeks: return DurationUnitType.Weeks;
                case DurationUnitTypes.Months: return DurationUnitType.Months;
                case DurationUnitTypes.Years: return DurationUnitType.Years;
                // A new DurationUnitTypes member is quietly returned as None until a case is added
                // here. Callers that treat None as "no duration" will not notice the gap.
                default: return DurationUnitType.None;
            }
        }

        /// <summary>
        /// Reverse of the overload above; the two are told apart only by parameter type. Every
        /// listed unit round-trips to itself, e.g. Weeks -&gt; Weeks -&gt; Weeks.
        /// DurationUnitType.None and any other unlisted value cannot be converted.
        /// </summary>
        public static DurationUnitTypes GetDurationType(DurationUnitType unitType)
        {
            switch (unitType)
            {
                case DurationUnitType.Seconds: return CodeMapName.DurationUnitTypes.Seconds;
                case DurationUnitType.Minutes: return CodeMapName.DurationUnitTypes.Minutes;
                case DurationUnitType.Hours: return CodeMapName.DurationUnitTypes.Hours;
                case DurationUnitType.Days: return CodeMapName.DurationUnitTypes.Days;
                case DurationUnitType.Weeks: return CodeMapName.DurationUnitTypes.Weeks;
                case DurationUnitType.Months: return CodeMapName.DurationUnitTypes.Months;
                case DurationUnitType.Years: return CodeMapName.DurationUnitTypes.Years;
                // Throws instead of returning a default because DurationUnitTypes has no None-like
                // member shown here. Converting the None result of the other overload back will
                // therefore throw InvalidOperationException.
                default: throw new InvalidOperationException(string.Format("Cannot convert DurationUnitType {0} to DurationUnitTypes codemap.", unitType));
            }
        }

        /// <summary>
        /// Codes used to express Advance Care Plan Inferences.
        /// </summary>
        public enum ACOInferences
        {
            /// <summary>
            /// Certainty value assigned to historical inferrences associated with question: “Medical Compliance?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Average Medical Compliance")]
            AveragzenmeRiaCompliance,
            /// <summary>
            /// Certainty value assigned to historical inferrences associated with question: “Cognitive Impairment due to Memory Loss?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Cognitively Impaired")]
            CognitivelyImpaired,
            /// <summary>
            /// Value true assigned to historical inferences associated with question: “Communicable Disease?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Communicable Disease History")]
            CommunicableDiseaseHistory,
            /// <summary>
            /// Certainty value assigned to question(s): “85 years or Older?” and/or question(s): “Assistance Needed…?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Frail Elderly")]
            FrailElderly,
            /// <summary>
            /// Certainty value assigned to historical inferences associated with question: “Frequent Utilizer of Hospital/ED Services?”.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Frequent Utilizer")]
            FrequentUtilizer,
            /// <summary>
            /// Value true assigned to historical inferences associated with question: “Good Medical Compliance?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Good Medical Compliance")]
            GoodMedicalCompliance,
            /// <summary>
            /// Certainty value assigned to historical inferrences associated with question: “Medical Compliance?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("High Medical Compliance")]
            HighMedicalCompliance,
            /// <summary>
            /// Certainty value assigned to historical inferences associated with question: “High Utilizer of Specialty Visits?”.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("High Specialty Utilizer")]
            HighSpecialtyUtilizer,
            /// <summary>
            /// Certainty value assigned to historical inferences associated with question: “ High Utilizer of Hospital/ED Services?”.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("High Utilizer")]
            HighUtilizer,
            /// <summary>
            /// Value true assigned to historical inferences associated with question: “Medical Compliance?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Medical Compliance")]
            MedicalCompliance,
            /// <summary>
            /// Certainty value assigned to historical inferrences associated with question(s): “Mental Health or Substance Abuse Discussed” and/or “Substance Abuse History?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Mental Health Risk")]
            MentalHealthRisk,
            /// <summary>
            /// Certainty value assigned to historical inferences associated with question: “Serious Health Condition?”.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Multiple Health Issues")]
            MultipleHealthIssues,
            /// <summary>
            /// Certainty value assigned to historical inferrences associated with question(s): “Has Multipe Providers?” and/or “Had 10 or More Unique Medications in the Past 12 Months?”
            /// </summary>
            Polypharmacy,
            /// <summary>
            /// Certainty value assigned to historical inferrences associated with question: “Medical Compliance?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Poor Medical Compliance")]
            PoorMedicalCompliance,
            /// <summary>
            /// Certainty value assigned to historical inferences associated with question: “Lives Alone, No Caregivers, Nobody Helps?”.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Poor Social Support")]
            PoorSocialSupport,
            /// <summary>
            /// Certainty value assigned to question(s): “General Health Is Fair or Poor?” and/or “Seldom or Never exercise?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Self-reported Asthenia")]
            SelfreportedAsthenia,
            /// <summary>
            /// Certainty value assigned to linked questions: “Full Time Student?”, “Employed?” or “Has Health Insurance?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Socioeconomic Risk")]
            SocioeconomicRisk,
            /// <summary>
            /// Value true assigned to historical inferences associated with question: “Substance Abuse History?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Substance Abuse History")]
            SubstanceAbuseHistory,
            /// <summary>
            /// Certainty value assigned to historical inferences associated with question: “Medical Compliance?”
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Very High Compliance")]
            VeryHighCompliance,
            /// <summary>
            /// Value true assigned to historical inferences associated with question: “High Utilizer of Hospital/ED Services?”.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Very High Utilizer")]
            VeryHighUtilizer,
        }

        /// <summary>
        /// Codes used for ACO Inferences assessment questions.
        /// </summary>
        public enum ACOQuestion
        {
            /// <summary>
            /// Has symptoms of memory loss. (think/remember)
            /// </summary>
            AgeMemoryLoss,
            /// <summary>
            /// Exhibits very poor/very good interaction and comprehension with attender.
            /// </summary>
            CognitivelyImpaired,
            /// <summary>
            /// Patient has a disease which can be passed on to others and has been diagnosed/exposed in past 12 months. Eg flu.
            /// </summary>
            CommunicableDiseaseHistory,
            /// <summary>
            /// Has symptoms of driver’s memory loss. (think/remember).
            /// </summary>
            DriveMemoryLoss,
            /// <summary>
            /// Has symptoms of financial memory loss. (think/remember).
            /// </summary>
            FinanceMemoryLoss,
            /// <summary>
            /// My general health is fair or poor.
            /// </summary>
            GeneralHealth,
            /// <summary>
            /// If patient mentions that they are living alone but has a good support network eg. family, friends then do not fill this question in. If the patient is living alone and has no immediate support, then this question should be assessed.
            /// </summary>
            GoodSocialSupport,
            /// <summary>
            /// Was hospitalized at an acute care facility (in/outpatient), skilled nursing facility (SNF), Long-term care facility (LTC) or a psychiatric facility or was in a crisis intervention unit. Does not apply if seen in Emergency department unless patient stayed more than 24 hours.
            /// </summary>
            HospitalizedInPast12Months,
            /// <summary>
            /// Not willing to make own health care decisions, lets parent decide.
            /// </summary>
            MedicalCompliance,
            /// <summary>
            /// Having emotional or substance use problems that impair functioning.
            /// </summary>
            MentalHealthRisk,
            /// <summary>
            /// Do not fill any other inferences.
            /// </summary>
            NoneOfTheAbove,
            /// <summary>
            /// See free text for details.
            /// </summary>
            Others,
            /// <summary>
            /// Declared with no summary and no display name. It sits next to Others, whose summary
            /// points to free text.
            /// </summary>
            OthersText,
            /// <summary>
            /// In the past three months patient was diagnosed with a serious illness, admitted to hospital or even not completely cured because of another illness.
            /// </summary>
            SeriousHealthConditions,
            /// <summary>
            /// Currently unemployed and has no insurance.
            /// </summary>
            SocioeconomicRisk,
            /// <summary>
            /// Had 3 or more appointments with specialist in the past 12 months. (At least a year ago all appointments must be in the past 1 year)
            /// </summary>
            Specialist,
            /// <summary>
            /// History of substance abuse: Alcohol/illicit-drug/prescription-drugs.
            /// </summary>
            SubstanceAbuseHistory,
            /// <summary>
            /// Patient has not visited ER in the past 12 months.
            /// </summary>
            VisitEmergencyRoomInPast12Months,
        }

        /// <summary>
        /// Accident type for case
        /// </summary>
        public enum AccidentType
        {
            /// <summary>
            /// AutoAccident
            /// </summary>
            AutoAccident,
            /// <summary>
            /// Employment
            /// </summary>
            Employment,
            /// <summary>
            /// None
            /// </summary>
            None,
            /// <summary>
            /// Other
            /// </summary>
            OtherAccident,
        }

        /// <summary>
        /// Balance choices for the accounts receivable report. The display names carry spacing and
        /// punctuation the member names cannot, e.g. "Patient - Guarantor Balance".
        /// </summary>
        public enum AccountsReceivableReportBalanceOption
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Insurance Balance")]
            InsuranceBalance,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Patient - Guarantor Balance")]
            PatientGuarantorBalance,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Sources of Revenue")]
            SourcesofRevenue
        }

        /// <summary>
        /// Print choices for the accounts receivable report, with display text held in ActualName.
        /// </summary>
        public enum AccountsReceivableReportPrintOption
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Show Invoice Charge Details")]
            ShowInvoiceChargeDetails,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Show Invoice Details")]
            ShowInvoiceDetails
        }

        /// <summary>
        /// Enum values are numbered by position from 0 unless stated otherwise. Inserting a member
        /// anywhere but the end shifts the number of every member after it. That changes meaning
        /// for any caller that stores or sends the numeric value instead of the name.
        /// </summary>
        public enum ActionAuditType
        {
            Added,
            Assessed,
            Created,
            CreateRepresentativeAccount,
            /// <summary>
            /// Delete and Deleted are separate values with different numbers, so code that matches
            /// one does not match the other.
            /// </summary>
            Delete,
            Deleted,
            Disabled,
            EmailCCD,
            Enabled,
            Export,
            ExportCCD,
            ExportCCR,
            Login,
            Logout,
            Matched,
            Modified,
            PastVisit,
            Print,
            Reply,
            SecureDirect,
            Sent,
            View,
            /// <summary>
            /// Placed last rather than in alphabetical order. Appending here keeps the numbers of
            /// the earlier members unchanged.
            /// </summary>
            Unmatched,
        }

        /// <summary>
        /// Targets selectable in a search modal; numbered 0 to 2 in declaration order.
        /// </summary>
        public enum ActionSearchModal
        {
            Organization,
            Provider,
            Specialty
        }

        /// <summary>
        /// Qualifiers whose display names keep the hyphen and spacing, e.g. "Pre-terminal
        /// Condition".
        /// </summary>
        public enum AdditionalQualifier
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Life Shortening Dx")]
            LifeShorteningDx,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Pre-terminal Condition")]
            PreterminalCondition,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Terminal Condition")]
            TerminalCondition
        }

        /// <summary>
        /// Each member is tagged with who it may be used for. Person-only: Home, Legal, Permanent,
        /// Work. Organization-only: Appeals, BillingPayTo, Claims, Mailing, Physical. Billing
        /// carries both attributes and is the only member usable for either.
        /// </summary>
        public enum AddressType
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.AppliesToOrganization]
            Appeals,

            /// <summary>
            /// Both attributes are on one member, so a filter for persons and a filter for
            /// organizations will each include Billing.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.AppliesToPerson, Attributes.AppliesToOrganization]
            Billing,

            /// <summary>
            /// Combines an applicability attribute with a display name in one attribute list.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.AppliesToOrganization, Attributes.ActualName("Billing Pay To")]
            BillingPayTo,

            [Dralerex.ServiceContracts.CodeMaps.Attributes.AppliesToOrganization]
            Claims,

            [Dralerex.ServiceContracts.CodeMaps.Attributes.AppliesToPerson]
            Home,

            [Dralerex.ServiceContracts.CodeMaps.Attributes.AppliesToPerson]
            Legal,

            [Dralerex.ServiceContracts.CodeMaps.Attributes.AppliesToOrganization]
            Mailing,

            [Dralerex.ServiceContracts.CodeMaps.Attributes.AppliesToPerson]
            Permanent,

            [Dralerex.ServiceContracts.CodeMaps.Attributes.AppliesToOrganization]
            Physical,

            [Dralerex.ServiceContracts.CodeMaps.Attributes.AppliesToPerson]
            Work
        }

        /// <summary>
        /// Keys for admin groups and privileges; numbered in declaration order.
        /// </summary>
        public enum AdminGroupKey
        {
            AdminGroup,
            TypeaheadPrivilege,
            UserSecurityPrivilege
        }

        /// <summary>
        /// Holds a single sub-category. New ones should be appended to keep the existing value at
        /// 0.
        /// </summary>
        public enum AdministrativeDocumentCategorySubCategories
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Advance Beneficiary Notice")]
            AdvanceBeneficiaryNotice
        }

        /// <summary>
        /// Adult history category items
        /// </summary>
        public enum AdultHistory
        {
            /// <summary>
            /// Activities of daily living
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Activities of Daily Living")]
            ActivitiesofDailyLiving,
            /// <summary>
            /// Adult history
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Adult History")]
            AdultHistory,
            /// <summary>
            /// Comments
            /// </summary>
            Comments,
            /// <summary>
            /// Education
            /// </summary>
            Education,
            /// <summary>
            /// Employment status
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Employment Status")]
            EmploymentStatus,
            /// <summary>
            /// Exercise
            /// </summary>
            Exercise,
            /// <summary>
            /// Functional status
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Functional Status")]
            FunctionalStatus,
            /// <summary>
            /// Functional status date
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Functional Status Date")]
            FunctionalStatusDate,
            /// <summary>
            /// Household members
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Household Members")]
            HouseholdMembers,
            /// <summary>
            /// Interests
            /// </summary>
            Interests,
            /// <summary>
            /// Living situation
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Living Situation")]
            LivingSituation,
            /// <summary>
            /// Marital status
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Marital Status")]
            MaritalStatus,
            /// <summary>
            /// Number of children
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Number of Children")]
            NumberofChildren,
            /// <summary>
            /// Occupation
            /// </summary>
            Occupation,
            /// <summary>
            /// Place of birth
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Place of Birth")]
            PlaceofBirth,
            /// <summary>
            /// Risk factors
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Risk Factors")]
            RiskFactors
        }

        /// <summary>
        /// Advance directive status
        /// </summary>
        public enum AdvanceDirectiveStatus
        {
            /// <summary>
            /// Current and verified
            /// </summary>
            CURRENT_AND_VERIFIED,
            /// <summary>
            /// Supported by a durable power of attorney
            /// </summary>
            SUPPORTED_BY_DURABLE_POWER_OF_ATTORNEY,
            /// <summary>
            /// Supported by a health care will
            /// </summary>
            SUPPORTED_BY_HEALTHCARE_WILL,
            /// <summary>
            /// Verified by medical record only
            /// </summary>
            VERIFIED_BY_MEDICAL_RECORD_ONLY,
            /// <summary>
            /// Verified with family only
            /// </summary>
            VERIFIED_WITH_FAMILY_ONLY,
            /// <summary>
            /// Verified with legal guardian
            /// </summary>
            VERIFIED_WITH_LEGAL_GUARDIAN,
            /// <summary>
            /// Verified with parent
            /// </summary>
            VERIFIED_WITH_PARENT,
            /// <summary>
            /// Verified with patient
            /// </summary>
            VERIFIED_WITH_PATIENT,
            /// <summary>
            /// Verified with primary care giver
            /// </summary>
            VERIFIED_WITH_PRIMARY_CAREGIVER
        }

        /// <summary>
        /// BOTH is a separate value of its own and is not a combination of ADULT and PEDIATRIC. The
        /// enum has no Flags attribute, so bitwise tests do not apply.
        /// </summary>
        public enum AgeRangeGroup
        {
            ADULT,
            BOTH,
            PEDIATRIC
        }

        /// <summary>
        /// Members are declared alphabetically, not by length, so their numeric values do not
        /// follow unit size. DAYS is 0 and MONTHS is 1, while WEEKS is 2. Do not compare or sort
        /// these values to decide which unit is larger.
        /// </summary>
        public enum AgeType
        {
            DAYS, 
            MONTHS, 
            WEEKS, 
            YEARS
        }

        /// <summary>
        /// Names of hash algorithm choices. Only the enum member is defined here; any algorithm
        /// object is created elsewhere.
        /// </summary>
        public enum AlgorithmTypes
        {
            /// <summary>
            /// SHA1 is declared first, so it is the zero value and the default for an unset field
            /// of this type.
            /// </summary>
            SHA1,
            SHA512
        }

        /// <summary>
        /// Allergy known no known histories
        /// </summary>
        public enum AllergyKnownNoKnownHistories
        {
            /// <summary>
            /// No known allergies
            /// </summary>
            NoKnownAllergies,
            /// <summary>
            /// No known drug allergies
            /// </summary>
            NoKnownDrugAllergies,
            /// <summary>
            /// Unknown
            /// </summary>
            Unknown
        }

        /// <summary>
        /// Allergy severity
        /// </summary>
        public enum AllergySeverity
        {
            /// <summary>
            /// Mild
            /// </summary>
            MILD, 
            /// <summary>
            /// Moderate
            /// </summary>
            MODERATE, 
            /// <summary>
            /// Severe
            /// </summary>
            SEVERE
        }

        /// <summary>
        /// Allergy status
        /// </summary>
        public enum AllergyStatus
        {
            /// <summary>
            /// Active
            /// </summary>
            ACTIVE, 
            /// <summary>
            /// Inactive
            /// </summary>
            INACTIVE
        }

        /// <summary>
        /// Application codes in upper case. Code that matches them by name through Enum.Parse must
        /// either use these exact spellings or ask for a case-insensitive parse.
        /// </summary>
        public enum Application
        {
            BILL,
            CHART,
            CHECKIN,
            CUSTOMVOCAB,
            DASHBOARD,
            DEMOGRAPHICS,
            DOCMAN,
            ENTERPRISECONSOLE,
            ERX,
            MESSAGING,
            MIGRATION,
            REPORTS,
            RULES,
            SCHEDULE,
            SENDRX,
            TITLEBAR,
            TRACKINGBOARD
        }

        /// <summary>
        /// Uses the short ActualName form, which resolves through the CodeMaps.Attributes using
        /// directive to the same attribute spelled out in full elsewhere in this file.
        /// </summary>
        public enum ApplicationModule
        {
            [ActualName("CCD Import")]
            CCDImport,
            Claims,
            [ActualName("Document Edit")]
            DocumentEdit,
            [ActualName("Document View Only")]
            DocumentViewOnly,
            Invoice,
            [ActualName("Invoice - Charges")]
            InvoiceCharges,
            [ActualName("Invoice - Claim/Case Info")]
            InvoiceClaimCaseInfo,
            [ActualName("Invoice - Notes")]
            InvoiceNotes,
            [ActualName("Invoice - Payments")]
            InvoicePayments,
            /// <summary>
            /// None sits between real modules in alphabetical order, so it is not the zero value. A
            /// default(ApplicationModule) is CCDImport, not None.
            /// </summary>
            None,
            Organization,
            Patient,
            Provider,
            [ActualName("Quick Peek")]
            QuickPeek,
            [ActualName("Source Distribution")]
            SourceDistribution,
            [ActualName("Source Distribution - Electronic Remittance")]
            SourceDistributionElectronicRemittance,
            /// <summary>
            /// The display name keeps the lower-case start "eobResolve", unlike the member name.
            /// Text lookups by display name must match that casing where they compare by case.
            /// </summary>
            [ActualName("eobResolve")]
            EobResolve
        }

        /// <summary>
        /// Names of services and sites. The numbers follow alphabetical declaration order, so
        /// insert new members only at the end if numbers are kept anywhere.
        /// </summary>
        public enum ApplicationType
        {
            BiscomFaxService,
            ClusterService,
            EMRService,
            EnterpriseConsole,
            ExternalCommunicationService,
            HTMLService,
            InboundFaxService,
            InterfaceEngineService,
            JointPortalAdminSite,
            LoggingService,
            LoginWebsite,
            MasterPatientService,
            PatientPortal,
            PDFService,
            Razor,
            RazorAdmin,
            RuleActionExecutionService,
            RuleExecutionRequestService,
            RuleExecutionService,
            ScheduleRuleService,
            SolutionSeries,
            SureScriptsInboundService,
            SureScriptsOutboundService,
            VirusScanService
        }

        /// <summary>
        /// Cancel reasons whose display names are sentence case and include punctuation, e.g.
        /// "Provider canceled - emergency, needed elsewhere".
        /// </summary>
        public enum AppointmentCancelReasonSynonym
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Created in error")]
            CreatedInError,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Patient canceled")]
            PatientCanceled,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Patient has died")]
            PatientHasDied,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Patient in hospital")]
            PatientInHospital,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Provider canceled block")]
            ProviderCanceledBlock,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Provider canceled - emergency, needed elsewhere")]
            ProviderCanceledEmergencyNeededElsewhere,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Scheduling error")]
            SchedulingError
        }

        /// <summary>
        /// Check-in states and their undo actions. Arrived has no ActualName, while every other
        /// member has one.
        /// </summary>
        public enum AppointmentCheckInStatus
        {
            Arrived,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Check In")]
            CheckIn,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Check Out")]
            CheckOut,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("In Room")]
            InRoom,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Left, Not Seen")]
            LeftNotSeen,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("No Show")]
            NoShow,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Ready For Check Out")]
            ReadyForCheckOut,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Undo Arrived")]
            UndoArrived,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Undo Check In")]
            UndoCheckIn,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Undo Check Out")]
            UndoCheckOut,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Undo, Left Not Seen")]
            UndoLeftNotSeen
        }

        /// <summary>
        /// Lookup list names for appointments. It currently holds only the cancellation reason
        /// list.
        /// </summary>
        public enum AppointmentLookups
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Cancellation Reason")]
            CancellationReason
        }

        public enum AppointmentSchedulingRestrictions
        {
            /// <summary>
            /// None is declared first, so it is the zero value and what
            /// default(AppointmentSchedulingRestrictions) gives.
            /// </summary>
            None,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Primary Provider Only")]
            PrimaryProviderOnly
        }

        /// <summary>
        /// Appointment origins or states, with display names in ActualName.
        /// </summary>
        public enum AppointmentStatus
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("On-Hold Portal Appointment")]
            OnHoldPortalAppointment,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Portal Appointment")]
            PortalAppointment,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Razor Appointment")]
            RazorAppointment
        }

        /// <summary>
        /// Criteria used to filter appointments by status or visit history.
        /// </summary>
        public enum AppointmentStatusCriterion
        {
            NoShow,
            VisitsInLast3Years,
            VisitsInPast12Months
        }

        /// <summary>
        /// Appointment types, mostly with display names. Pairs such as SurgeryClearance and
        /// Surgicalclearance, or Bloodpressurecheck and Bloodpressurecheck2, are distinct members
        /// with different numbers and display names.
        /// </summary>
        public enum AppointmentType
        {
            Actigraph,
            Administrative,
            Anticoagulation,
            Bariatric,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Blood draw")]
            Blooddraw,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Blood pressure check")]
            Bloodpressurecheck,
            /// <summary>
            /// A separate type from Bloodpressurecheck; its display name differs only by the
            /// trailing "2".
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Blood pressure check2")]
            Bloodpressurecheck2,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Bone Density (Dexa)")]
            BoneDensityDexa,
            Colposcopy,
            Counseling,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Endometrial biopsy")]
            Endometrialbiopsy,
            Endoscopy,
            Focus,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Follow up")]
            Followup,
            Holiday,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Hospital rounds")]
            Hospitalrounds,
            IME,
            Infusion,
            Injection,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("INR/PT")]
            INRPT,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Law Firm")]
            LawFirm,
            Lunch,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Medicare Annual Wellness Visit")]
            MedicareAnnualWellnessVisit,
            Meeting,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("New patient consultation")]
            Newpatientconsultation,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("New patient visit")]
            Newpatientvisit,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("New Sleep Patient")]
            NewSleepPatient,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("New worker's comp visit")]
            Newworkerscompvisit,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Nurse visit")]
            Nursevisit,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Office Visit")]
            OfficeVisit,
            Paperwork,
            Personal,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Physical examination")]
            Physicalexamination,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Post-op visit")]
            Postopvisit,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Prison patient visit")]
            Prisonpatientvisit,
            Procedure,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Pulmonary Follow-up")]
            PulmonaryFollowup,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Pulmonary New")]
            PulmonaryNew,
            Scheduled,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Second opinion")]
            Secondopinion,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Sleep Monitor")]
            SleepMonitor,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Sleep Patient Follow-up")]
            SleepPatientFollowup,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Sports physical exam")]
            Sportsphysicalexam,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Surgery Clearance")]
            SurgeryClearance,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Surgical block time")]
            Surgicalblocktime,
            /// <summary>
            /// Distinct from SurgeryClearance above: the display name differs in wording and
            /// casing, and the number differs as well.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Surgical clearance")]
            Surgicalclearance,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Transition of Care")]
            TransitionofCare,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("US/Carotid/Echo")]
            USCarotidEcho,
            Vacation,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Virtual visit")]
            Virtualvisit,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Walk-in")]
            Walkin,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Welcome to Medicare")]
            WelcometoMedicare,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Well child visit")]
            Wellchildvisit,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Well woman exam")]
            Wellwomanexam,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Worker's comp")]
            Workerscomp
        }

        /// <summary>
        /// Splits appointment types into blocking entries and normal bookings; Block is 0.
        /// </summary>
        public enum AppointmentTypeCategory
        {
            Block,
            Normal
        }
    }
}
