/*
 * Declares a set of nested enums inside the static partial class CodeMapName, each a closed list
 * of named codes for one area such as HL7 acknowledgments and errors, vitals, immunizations,
 * habits, insurance, holidays and claim filing. The types hold no logic and share no state. Some
 * members carry attributes: ActualName or System.ComponentModel.Description attach display text,
 * CodingSystemName links a member to a coding system, and ImmunizationRegistryStatusCode attaches
 * a one-character code, all of which can be read back by reflection. Except in the one enum with
 * explicit values, each member's integer is its zero-based position, so reordering, inserting or
 * removing a member renumbers every member after it. Because the class is partial, other
 * declarations of CodeMapName can add members to the same class.
 */
namespace Dralerex.ServiceContracts.CodeMaps
{
    public static partial class CodeMapName
    {

        /// <summary>
        /// Ten of the twelve members carry a CodingSystemName attribute whose argument is a
        /// CodingSystemName member rather than this enum's own member. CDC_CVX_Code (0) and
        /// FDB_VIS_Document_ID (11) carry none, so a reflection lookup for that attribute on either
        /// returns null.
        /// </summary>
        public enum ExternalIdentifierType
        {
            CDC_CVX_Code,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbAllergenGroup)] FDB_Allergen_Group,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbClass)] FDB_Class_ID,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbDispensableDrug)] FDB_DispensableDrug,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbGenericDispensableDrug)] FDB_Generic_Dispensable,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbHierarchicalIngredient)] FDB_Hierarchical_Ingredient,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbIngredient)] FDB_Ingredient,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbNameDrug)] FDB_Name_ID,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbPackagedDrug)] FDB_Packaged_Drug,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbRoutedDrug)] FDB_RoutedDrug_ID,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbSig)] FDB_SIG,
            FDB_VIS_Document_ID
        }

        /// <summary>
        /// This Inbox (value 1) is a different type and number from
        /// FacilityDocumentCategories.Inbox (value 11), so moving a value between the two enums has
        /// to go by name, not by integer.
        /// </summary>
        public enum ExternalMesssagingFolder
        {
            DeletedItems,
            Inbox,
            SentItems
        }

        /// <summary>
        /// Route names overlap with ImmunizationRoute but positions differ: Nasal is 2 here and 3
        /// there, and Intramuscular is 1 here and 0 there. An integer cast between the two enums
        /// therefore picks the wrong route; convert by name.
        /// </summary>
        public enum FDBRoutesCommonSubset
        {
            Inhalation,
            Intramuscular,
            Nasal,
            Ophthalmic,
            Oral,
            Otic,
            Rectal,
            Sublingual,
            Topical,
            Urethral,
            Vaginal
        }

        /// <summary>
        /// Identifiers drop the hyphen that FilingStatus keeps only inside its ActualName text, so
        /// matching the two by string needs that punctuation removed first.
        /// </summary>
        public enum FORMDescription
        {
            CMS1500,
            UB04
        }

        /// <summary>
        /// ActualName appears only where the display text needs spaces. Contracts, Credentials,
        /// Inbox and Personnel carry no attribute because each identifier is already a single word.
        /// </summary>
        public enum FacilityDocumentCategories
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Accounts Payable")] AccountsPayable,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Accounts Receivable")] AccountsReceivable,
            Contracts,
            Credentials,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("DaaS Documents")] DaaSDocuments,
            /// <summary>
            /// The five placeholders A to E are distinct values 5 through 9, not aliases of one
            /// another.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Facility Document Placeholder A")] FacilityDocumentPlaceholderA,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Facility Document Placeholder B")] FacilityDocumentPlaceholderB,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Facility Document Placeholder C")] FacilityDocumentPlaceholderC,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Facility Document Placeholder D")] FacilityDocumentPlaceholderD,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Facility Document Placeholder E")] FacilityDocumentPlaceholderE,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Facility Forms")] FacilityForms,
            Inbox,
            Personnel
        }

        /// <summary>
        /// Members are in alphabetical order, not UTC-offset order, so sorting by the integer sorts
        /// by name. For example, AtlanticStandardTime is 1 and PacificStandardTime is 6.
        /// </summary>
        public enum FacilityMigrationTimeZone
        {
            AlaskaStandardTime,
            AtlanticStandardTime,
            CentralStandardTime,
            EasternStandardTime,
            HawaiiAleutianStandardTime,
            MountainStandardTime,
            PacificStandardTime,
            SamoaStandardTime
        }

        /// <summary>
        /// A single-member enum: PreferenceLanguage is 0, which is also the default value of any
        /// unassigned field of this type.
        /// </summary>
        public enum FacilityPreferenceLanguage
        {
            PreferenceLanguage
        }

        public enum FamilyMedicalHistoryLookups
        {
            /// <summary>
            /// Only the first member needs ActualName for its spaced text. Note that this member
            /// shares its identifier with the enclosing enum.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Family Medical History Lookups")] FamilyMedicalHistoryLookups,
            RelationConceptID,
            RelationSynonymID
        }

        /// <summary>
        /// Upper-case, alphabetical members numbered 0 to 13. PASTPROBLEMS (8) and PROBLEM (9) are
        /// separate values.
        /// </summary>
        public enum FavoriteSynonymType
        {
            ALLERGY,
            DIAGNOSIS,
            DIRECTIVE,
            FAMILYHISTORY,
            HOSPITALIZATION,
            MEDICATION,
            OBSERVATION,
            ORDER,
            PASTPROBLEMS,
            PROBLEM,
            PROCEDURE,
            SOCIALHISTORY,
            SURGERY,
            SYMPTOM
        }

        /// <summary>
        /// Three rounding modes sit beside the markup and RVU options in one list. ActualName
        /// restores the hyphen and space in "Non-Facility RVU", which an identifier cannot hold.
        /// </summary>
        public enum FeeType
        {
            CostPlusPercentage,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Facility RVU")] FacilityRVU,
            FixedMarkupOption,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Non-Facility RVU")] NonFacilityRVU,
            PercentageChange,
            RoundDownToNearest,
            RoundToNearest,
            RoundUpToNearest
        }

        public enum FileType
        {
            CCD,
            CCR,
            CustomDocumentHtml,
            HL7,
            PDF,
            TXT
        }

        /// <summary>
        /// Nine Filed members and nine Queued members share the same suffixes, with CrossedOver at
        /// 0. In the current order each Queued member sits exactly nine places after its Filed
        /// counterpart: FiledCMS15000212 is 1 and QueuedCMS15000212 is 10, FiledUB04 is 9 and
        /// QueuedUB04 is 18. Inserting a member anywhere breaks that offset.
        /// </summary>
        public enum FilingStatus
        {
            CrossedOver,
            /// <summary>
            /// The identifier is the ActualName text with hyphens and parentheses removed.
            /// "FiledCMS-1500(02-12)" becomes FiledCMS15000212, so the form edition survives only
            /// as the trailing digits.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("FiledCMS-1500(02-12)")] FiledCMS15000212,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("FiledCMS-1500(08-05)")] FiledCMS15000805,
            FiledElectronicInstitutional,
            FiledElectronicProfessional,
            FiledOtherColorado,
            FiledOtherIllinois,
            FiledOtherMassachusetts,
            FiledOtherNewYork,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("FiledUB-04")] FiledUB04,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("QueuedCMS-1500(02-12)")] QueuedCMS15000212,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("QueuedCMS-1500(08-05)")] QueuedCMS15000805,
            QueuedElectronicInstitutional,
            QueuedElectronicProfessional,
            QueuedOtherColorado,
            QueuedOtherIllinois,
            QueuedOtherMassachusetts,
            QueuedOtherNewYork,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("QueuedUB-04")] QueuedUB04
        }

        /// <summary>
        /// PrivatePay is the only member and therefore also the default value 0. The trailing comma
        /// is legal C# and adds nothing.
        /// </summary>
        public enum FinancialClass
        {
            PrivatePay,
        }

        public enum FirstDegreeRelation
        {
            Brother,
            Daughter,
            Father,
            Mother,
            Sister,
            Son
        }

        public enum FlowSheetPreference
        {
            ChartNoteNumberResultsDate
        }

        /// <summary>
        /// Female is 0 and Male is 1 here, while GenderIdentity declares Male 0 and Female 1. An
        /// integer cast between the two enums swaps the sexes, so convert by name.
        /// </summary>
        public enum Gender
        {
            Female,
            Male,
            /// <summary>
            /// Both sits at 2, between the two base values and the transgender entries, which are 3
            /// and 4.
            /// </summary>
            Both,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Transgender Female")] TransgenderFemale,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Transgender Male")] TransgenderMale
        }

        public enum GenderIdentity
        {
            Male,
            Female,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Female-to-Male")] FemaletoMale,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Male-to-Female")] MaletoFemale,
            /// <summary>
            /// The ActualName keeps the comma and spaces that the run-together identifier drops.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Genderqueer, neither exclusively male nor female")] Genderqueerneitherexclusivelymalenorfemale,
            Other,
            Declined,
        }

        /// <summary>
        /// Several vitals appear twice under different spellings, each as its own value:
        /// BP_POSITION is 4 while BPPOSITION is 7, and BP_CUFF_SIZE is 3 while CUFFSIZE is 9. Code
        /// matching on one spelling will not match the other.
        /// </summary>
        public enum GeneralVitals
        {
            BLOOD_PRESSURE,
            BMI,
            BMI_PERCENTILE,
            BP_CUFF_SIZE,
            BP_POSITION,
            BP_SITE_TAKEN,
            BPLOCATION,
            /// <summary>
            /// BPPOSITION is distinct from BP_POSITION. The same split holds for BPLOCATION and
            /// BP_SITE_TAKEN, and for the PULSE*, TEMP* and OXYGEN/FIO2 entries.
            /// </summary>
            BPPOSITION,
            COGNITIVE_STATUS,
            CUFFSIZE,
            DIASTOLIC,
            FIO2,
            HEADCIR,
            HEADCIR_PERCENTILE,
            HEIGHT,
            HEIGHT_PERCENTILE,
            INHALED_OXYGEN_CONCENTRATION,
            LMP,
            OXYGEN,
            PAIN_LEVEL,
            PEAK_FLOW_RATE,
            PREGNANT,
            PULSE,
            PULSE_POSITION,
            PULSE_REGULARITY,
            PULSE_SITE_TAKEN,
            /// <summary>
            /// PULSELOCATION and PULSE_SITE_TAKEN are separate values, as are PULSEPOSITION (24)
            /// and PULSE_POSITION (19).
            /// </summary>
            PULSELOCATION,
            PULSEPOSITION,
            PULSEREGULARITY,
            RESPIRATORY,
            SYSTOLIC,
            TEMP,
            TEMP_SITE_TAKEN,
            TEMPLOCATION,
            WAISTCIR,
            WEIGHT,
            WEIGHT_PERCENTILE,
        }

        /// <summary>
        /// HL7LabCodes carries no ActualName, while the other two members map to spaced display
        /// text.
        /// </summary>
        public enum GenericCodeType
        {
            HL7LabCodes,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Observation Code")] ObservationCode,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Order Code")] OrderCode
        }

        /// <summary>
        /// Members are lower-case, unlike most enums here, so string comparisons against names
        /// written in other casing need a case-insensitive match.
        /// </summary>
        public enum GenericTemplateTypes
        {
            diagnosis,
            procedure,
            symptom
        }

        public enum GlobalHIPAAPreference
        {
            DisplayFullName,
            DisplayInitials,
            DisplayNoName
        }

        /// <summary>
        /// These members use System.ComponentModel.Description rather than ActualName, so code
        /// reading display text must look for that attribute type on these HL7 enums.
        /// </summary>
        public enum HL7AcknowledgmentCode
        {
            [System.ComponentModel.Description("Application Accept")] ApplicationAccept,
            [System.ComponentModel.Description("Application Error")] ApplicationError,
            [System.ComponentModel.Description("Application Reject")] ApplicationReject,
            /// <summary>
            /// The three Commit members share the "Accept acknowledgment:" prefix in their
            /// description, which the three Application members lack.
            /// </summary>
            [System.ComponentModel.Description("Accept acknowledgment: Commit Accept")] CommitAccept,
            [System.ComponentModel.Description("Accept acknowledgment: Commit Error")] CommitError,
            [System.ComponentModel.Description("Accept acknowledgment: Commit Reject")] CommitReject,
        }

        /// <summary>
        /// TableValueNotFound is 4 here and also 4 in HL7ErrorStatusCode, but no other member lines
        /// up across the two enums, so that match is only positional.
        /// </summary>
        public enum HL7ApplicationErrorCode
        {
            [System.ComponentModel.Description("Illogical Date error")] IllogicalDateError,
            [System.ComponentModel.Description("Invalid Date")] InvalidDate,
            [System.ComponentModel.Description("Illogical Value error")] IllogicalValueError,
            [System.ComponentModel.Description("Invalid value")] InvalidValue,
            [System.ComponentModel.Description("Table value not found")] TableValueNotFound,
            [System.ComponentModel.Description("Required observation missing")] RequiredObservationMissing,
            /// <summary>
            /// The description "Version Id Not Found" differs from the identifier
            /// HL7VersionIdError, so the display text cannot be rebuilt from the name.
            /// </summary>
            [System.ComponentModel.Description("Version Id Not Found")] HL7VersionIdError
        }

        /// <summary>
        /// MessageAccepted is 0 and also the default. The two application error members close the
        /// list at 12 and 13.
        /// </summary>
        public enum HL7ErrorStatusCode
        {
            [System.ComponentModel.Description("Message accepted")] MessageAccepted,
            [System.ComponentModel.Description("Segment sequence error")] SegmentSequenceError,
            [System.ComponentModel.Description("Required field missing")] RequiredFieldMissing,
            [System.ComponentModel.Description("Data type error")] DataTypeError,
            [System.ComponentModel.Description("Table value not found")] TableValueNotFound,
            [System.ComponentModel.Description("Unsupported message type")] UnsupportedMessageType,
            [System.ComponentModel.Description("Unsupported event code")] UnsupportedEventCode,
            [System.ComponentModel.Description("Unsupported processing ID")] UnsupportedProcessingID,
            [System.ComponentModel.Description("Unsupported version ID")] UnsupportedVersionID,
            [System.ComponentModel.Description("Unknown key identifier")] UnknownKeyIdentifier,
            [System.ComponentModel.Description("Duplicate key identifier")] DuplicateKeyIdentifier,
            [System.ComponentModel.Description("Application record locked")] ApplicationRecordLocked,
            [System.ComponentModel.Description("Application internal error")] ApplicationInternalError,
            [System.ComponentModel.Description("Application error")] ApplicationError
        }

        public enum HL7LabResultCode
        {
            ABNORMAL,
            ABOVE_ABSOLUTE_HIGH,
            ABOVE_HIGH_NORMAL,
            ABOVE_UPPER_PANIC_LIMITS,
            /// <summary>
            /// ActualName restores the hyphen in "ANTI-COMPLEMENTARY"; the identifier drops it.
            /// NONREACTIVE below works the same way.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("ANTI-COMPLEMENTARY_SUBSTANCES_PRESENT")] ANTICOMPLEMENTARY_SUBSTANCES_PRESENT,
            BELOW_ABSOLUTE_LOW,
            BELOW_LOW_NORMAL,
            BELOW_LOWER_PANIC_LIMITS,
            BETTER,
            CYTOTOXIC_SUBSTANCE_PRESENT,
            DETECTED,
            INDETERMINATE,
            INTERMEDIATE,
            MODERATELY_SUSCEPTIBLE,
            NEGATIVE,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("NON-REACTIVE")] NONREACTIVE,
            NORMAL,
            NOT_DETECTED,
            POSITIVE,
            QUALITY_CONTROL_FAILURE,
            REACTIVE,
            RESISTANT,
            SIGNIFICANT_CHANGE_DOWN,
            SIGNIFICANT_CHANGE_UP,
            SUSCEPTIBLE,
            UNDEFINED,
            VERY_ABNORMAL,
            VERY_SUSCEPTIBLE,
            WEAKLY_REACTIVE,
            WORSE
        }

        /// <summary>
        /// Two members: EVENT_OCCURENCE is 0 and REQUEST is 1.
        /// </summary>
        public enum HL7MoodCode
        {
            EVENT_OCCURENCE,
            REQUEST
        }

        public enum HL7ObservationStatusDescription
        {
            C,
            D,
            F,
            I,
            N,
            O,
            P,
            R,
            S,
            U,
            W,
            X
        }

        public enum HL7OrderStatusDescription
        {
            A,
            C,
            F,
            I,
            O,
            P,
            R,
            S,
            X,
            Y,
            Z
        }

        /// <summary>
        /// Author_Originator is 0 and therefore the default participation.
        /// </summary>
        public enum HL7Participation
        {
            Author_Originator,
            Performer,
            Witness
        }

        /// <summary>
        /// Subtypes are alphabetical: Adult 0, Habits 1, Pediatric 2.
        /// </summary>
        public enum HSSectionSubTypes
        {
            Adult,
            Habits,
            Pediatric
        }

        /// <summary>
        /// Mostly alphabetical, but PASTMEDICALHISTORY sits at 6, before FAMILYHISTORY (7). Values
        /// follow this declared order, not the alphabet.
        /// </summary>
        public enum HSSectionTypes
        {
            ACCOUNTABLECAREORGANIZATION,
            ADVANCEDIRECTIVES,
            ALLERGIES,
            CAREPLANANDTEAM,
            COMMENTS,
            DEVICES,
            PASTMEDICALHISTORY,
            FAMILYHISTORY,
            HOSPITALIZATIONS,
            IMMUNIZATIONS,
            MEDICATIONS,
            MISC,
            PASTPROBLEMS,
            PROBLEMLIST,
            PROCEDURES,
            SOCIALHISTORY,
            SURGERIES,
            VITALS
        }

        /// <summary>
        /// Every member name also appears in HSSectionTypes, but at a different number. ALLERGIES
        /// is 1 here and 2 there, and VITALS is 8 here and 17 there. Mapping between the two enums
        /// must go by name, and HSSectionTypes values with no match here, such as DEVICES, have no
        /// counterpart.
        /// </summary>
        public enum HSSection_CDASection
        {
            ADVANCEDIRECTIVES,
            ALLERGIES,
            FAMILYHISTORY,
            IMMUNIZATIONS,
            MEDICATIONS,
            PROBLEMLIST,
            PROCEDURES,
            SOCIALHISTORY,
            VITALS
        }

        /// <summary>
        /// Every member carries ActualName because each display text has spaces. The identifiers
        /// keep the words but lose the spacing.
        /// </summary>
        public enum HabitFrequency
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Frequency of Alcohol Use")] FrequencyofAlcoholUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Frequency of Caffeine Use")] FrequencyofCaffeineUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Frequency of Cigar Use")] FrequencyofCigarUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Frequency of Cigarette Use")] FrequencyofCigaretteUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Frequency of Pipe Use")] FrequencyofPipeUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Frequency of Smokeless Tobacco Use")] FrequencyofSmokelessTobaccoUse
        }

        public enum HabitType
        {
            Cigar,
            Pipe,
            Smokeless,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Types of Alcohol")] TypesofAlcohol,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Types of Drugs")] TypesofDrugs,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Types of Other Tobacco")] TypesofOtherTobacco
        }

        /// <summary>
        /// General statuses such as Current, Former and Never sit beside their smoker-specific
        /// forms as separate values. Former is 3 while Formersmoker is 4, and Never is 7 while
        /// Neversmoker is 8.
        /// </summary>
        public enum HabitUse
        {
            Current,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Current every day smoker")] Currenteverydaysmoker,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Current some day smoker")] Currentsomedaysmoker,
            Former,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Former smoker")] Formersmoker,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Heavy tobacco smoker")] Heavytobaccosmoker,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Light tobacco smoker")] Lighttobaccosmoker,
            Never,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Never smoker")] Neversmoker,
            /// <summary>
            /// This ActualName text is identical to Habits.PackYears, but the numbers differ: 9
            /// here and 8 there. Matching on display text finds both.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Pack Years")] PackYears,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Smoker, current status unknown")] Smokercurrentstatusunknown,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Unknown if ever smoked")] Unknownifeversmoked,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Use Status, all except cigarettes")] UseStatusallexceptcigarettes,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Use Status, cigarettes")] UseStatuscigarettes
        }

        /// <summary>
        /// The member Habits at 5 shares its name with the enum itself. HabitsSectionTitles (6) is
        /// a separate value.
        /// </summary>
        public enum Habits
        {
            Alcohol,
            Caffeine,
            Cigarettes,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Cigarettes per day")] Cigarettesperday,
            Drugs,
            Habits,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Habits Section Titles")] HabitsSectionTitles,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Other Tobacco")] OtherTobacco,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Pack Years")] PackYears
        }

        public enum HealthExchangePatientConsent
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Consent given by Parent or Guardian")] ConsentgivenbyParentorGuardian,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Consent given by Patient")] ConsentgivenbyPatient,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Patient DENIES Consent")] PatientDENIESConsent
        }

        /// <summary>
        /// Range is 0 and therefore the default date type.
        /// </summary>
        public enum HolidayDateType
        {
            Range,
            Relative,
            Specific
        }

        /// <summary>
        /// Values are alphabetical and do not match System.DayOfWeek. Friday is 0 here but 5 there,
        /// and Sunday is 3 here but 0 there. Casting between the two gives the wrong day, so
        /// convert by name.
        /// </summary>
        public enum HolidayDayOfWeek
        {
            Friday,
            Monday,
            Saturday,
            Sunday,
            Thursday,
            Tuesday,
            Wednesday
        }

        /// <summary>
        /// Alphabetical order means the integer is not the ordinal. First is 0, Fourth is 1, Last
        /// is 2, Second is 3 and Third is 4.
        /// </summary>
        public enum HolidayDayOfWeekOccurrence
        {
            First,
            Fourth,
            Last,
            Second,
            Third
        }

        /// <summary>
        /// Months are alphabetical, so the value is not the month number minus one. January is 4,
        /// December is 2 and April is 0. Get a calendar month by name rather than by arithmetic on
        /// the integer.
        /// </summary>
        public enum HolidayMonth
        {
            April,
            August,
            December,
            February,
            January,
            July,
            June,
            March,
            May,
            November,
            October,
            September
        }

        /// <summary>
        /// BILLABLE is 0 and therefore the default status.
        /// </summary>
        public enum ICDBillableStatus
        {
            BILLABLE,
            INVALID,
            MANIFESTATION,
            OTHER_SPECIFIED,
            UNSPECIFIED
        }

        /// <summary>
        /// Kept apart from GeneralVitals. The value 0 means CARDIAC_INDEX here but BLOOD_PRESSURE
        /// there, so a stored integer is meaningless without knowing which enum it came from.
        /// </summary>
        public enum ICUVitals
        {
            CARDIAC_INDEX,
            CARDIAC_OUTPUT,
            CENTRAL_ARTERIAL_PRESSURE,
            CENTRAL_VENOUS_PRESSURE,
            GLASGOW_COMA_SCALE,
            INTRACRANIAL_PRESSURE_HG,
            MEAN_ARTERIAL_PRESSURE,
            PULMONARY_ARTERY_PRESSURE,
            PULMONARY_CAP_WEDGE_PRESSURE,
            URINARY_OUTPUT
        }

        /// <summary>
        /// This is the only enum here with explicit values, and they are declared out of numeric
        /// order: PI is 1, A1 is 2, A2 is 3 and A3 is 4. No member is 0, so
        /// default(IFEHL7ComponentIdentifiers) is an unnamed value and Enum.IsDefined returns false
        /// for it. Enum.GetValues returns the members sorted by value, giving PI, A1, A2, A3 rather
        /// than declaration order.
        /// </summary>
        public enum IFEHL7ComponentIdentifiers
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("First Alternate Component")] A1 = 2,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Primary Component")] PI = 1,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Second Alternate Component")] A2 = 3,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Third Alternate Component")] A3 = 4
        }

        /// <summary>
        /// Values run from Debug 0 to Fatal 4 in declaration order, so relational comparisons such
        /// as greater-or-equal Warning follow this order.
        /// </summary>
        public enum IFEMessageLogSeverity
        {
            Debug,
            Info,
            Warning,
            Error,
            Fatal
        }

        /// <summary>
        /// Undefined is 0, so an unassigned status field reads as Undefined rather than as any
        /// processing state.
        /// </summary>
        public enum IFEMessageStatus
        {
            Undefined,
            FailedToQueue,
            Queued,
            Processing,
            Completed,
            Failed
        }

        public enum IFEOtherUnmatchedMessageType
        {
            Appointment,
            Equipment,
            Error,
            Provider
        }

        /// <summary>
        /// None is 3, not 0, so the default value of this type is Blue rather than None.
        /// </summary>
        public enum IOEBestPractice
        {
            Blue,
            Gold,
            Green,
            None,
            Purple,
            Red
        }

        /// <summary>
        /// Alwaysorder is 0 and therefore the default operator.
        /// </summary>
        public enum IOEOrderTimeFrameOperator
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Always order")] Alwaysorder,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Order if greater than")] Orderifgreaterthan,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Order if less than")] Orderiflessthan
        }

        public enum ImageToolOpenContext
        {
            Camera,
            Scanner
        }

        public enum ImmunizationConsent
        {
            OptIn,
            OptOut
        }

        /// <summary>
        /// Only VaccinationGroups needs ActualName. The other groups read as single words.
        /// </summary>
        public enum ImmunizationProtectedGroups
        {
            DeletedReasons,
            Doses,
            InternalMedicalFacilities,
            LocationOfCare,
            Manufacturers,
            PatientResponse,
            Routes,
            Sites,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Vaccination Groups")] VaccinationGroups,
            VaccinesForChildren
        }

        /// <summary>
        /// Each member carries an ImmunizationRegistryStatusCode with its own distinct
        /// one-character code. Active and Unknown carry only that code, while the four inactive
        /// members also carry an ActualName. Values run 0 to 5, so the default is Active.
        /// </summary>
        public enum ImmunizationRegistryStatus
        {

            [Dralerex.ServiceContracts.CodeMaps.Attributes.ImmunizationRegistryStatusCode('A')] Active,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ImmunizationRegistryStatusCode('I'),
            Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Inactive-Unspecified")] InactiveUnspecified,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ImmunizationRegistryStatusCode('L'),
            Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Inactive-Lost to follow-up (cannot contact)")] InactiveLost,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ImmunizationRegistryStatusCode('M'),
            Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Inactive-Moved or gone elsewhere (transferred)")] InactiveMoved,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ImmunizationRegistryStatusCode('P'),
            Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Inactive-Permanently inactive")] InactivePermanently,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ImmunizationRegistryStatusCode('U')] Unknown
        }

        /// <summary>
        /// Not alphabetical: Percutaneous is last at 7. Oral is 4 here and, by chance, also 4 in
        /// FDBRoutesCommonSubset, but the other shared routes do not line up.
        /// </summary>
        public enum ImmunizationRoute
        {
            Intramuscular,
            Intradermal,
            Intravenous,
            Nasal,
            Oral,
            Subcutaneous,
            Transdermal,
            Percutaneous
        }

        /// <summary>
        /// The eight Left sites are 0 to 7 and the eight Right sites are 8 to 15, in matching
        /// order, so each Right site is currently its Left counterpart plus 8. OtherSite is 16.
        /// Inserting a site breaks that offset.
        /// </summary>
        public enum ImmunizationSite
        {
            LeftArm,
            LeftDeltoid,
            LeftGluteousMedius,
            LeftLowerForearm,
            LeftThigh,
            LeftVastusLateralis,
            LeftButtock,
            LeftNostril,
            RightArm,
            RightDeltoid,
            RightGluteousMedius,
            RightLowerForearm,
            RightThigh,
            RightVastusLateralis,
            RightButtock,
            RightNostril,
            OtherSite,
        }

        public enum ImmunizationStatus
        {
            /// <summary>
            /// Notknown is 0 and therefore the default status.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Not known")] Notknown,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("One or more missing")] Oneormoremissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Patient unsure")] Patientunsure,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Up to date")] Uptodate
        }

        public enum Immunizations
        {
            ADMINISTERED,
            DEFERRED_BY_PHYSICIAN,
            GIVEN_AT_ANOTHER_LOCATION,
            /// <summary>
            /// This member shares its name with the ImmunizationStatus enum above but is simply
            /// value 3 of Immunizations. It is unrelated to that type.
            /// </summary>
            ImmunizationStatus,
            Other_Dose,
            REFUSED_BY_PATIENT_PARENT
        }

        /// <summary>
        /// Integer order follows the alphabetical names, not the order of any import steps.
        /// </summary>
        public enum ImportActionType
        {
            FileUpload,
            PDFConversion,
            SaveToDB,
            VirusScan
        }

        /// <summary>
        /// Values 0 to 9 in alphabetical order. The trailing comma after VirusScanFailed is legal
        /// and adds no member.
        /// </summary>
        public enum ImportFailureReasonType
        {
            DangerousFiletype,
            ExceedsFileSizeLimit,
            NotAllowedFileType,
            NotConvertibleFile,
            PDFConversionFailed,
            PossibleNetworkDisconnect,
            SaveToDatabaseFailed,
            TimedOut,
            UnexpectedError,
            VirusScanFailed,
        }

        public enum InlineMenu
        {
            Available,
            Clear,
            Dirty,
            ReturnPatient,
            Unavailable
        }

        /// <summary>
        /// Other is 1 here but 4 in InsurancePhoneType, so address and phone types cannot share an
        /// integer.
        /// </summary>
        public enum InsuranceAddressType
        {
            Claims,
            Other,
            Physical,
        }

        /// <summary>
        /// Unknown is 3, not 0, so the default eligibility status is ElectronicallyChecked.
        /// </summary>
        public enum InsuranceEligibilityStatus
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Electronically Checked")] ElectronicallyChecked,
            Eligible,
            Ineligible,
            Unknown
        }

        public enum InsurancePhoneType
        {
            Claims,
            Eligibility,
            Fax,
            General,
            Other,
            Referral
        }

        public enum InsurancePlanType
        {
            ANSICommercialIns,
            ANSIMDC265LGHP,
            ANSIMDC2BlackLung,
            ANSIMDC2ESRD,
            ANSIMDC2NoFaultAP1,
            ANSIMDC2OtherLiability,
            ANSIMDC2PHS,
            ANSIMDC2VA,
            ANSIMDC2WMC,
            ANSIMDC2WorkingBenef,
            ANSCyviRixid,
            ANSCyviRixrePartB,
            ANSIMedigapPartB,
            AutoInsurancePolicy,
            GroupPolicy,
            HealthMaintenanceOrg,
            IndividualPolicy,
            Litigation,
            LongTermPolicy,
            /// <summary>
            /// ActualName keeps the dot in "MedicareCond.Primary", which cannot appear in an
            /// identifier.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("MedicareCond.Primary")] MedicareCondPrimary,
            NSFMDCMDDPrimary,
            NSFMedigapPolicy,
            Other,
            PersonalPayment,
            SupplementalPolicy
        }

        /// <summary>
        /// PortalMessagingBillingRecipient is 0 and therefore the default.
        /// </summary>
        public enum InsurancePreference
        {
            PortalMessagingBillingRecipient,
            PortalMessagingDefaultRecipient
        }

        /// <summary>
        /// Denied (1) and NotApproved (2) are separate values, and Approved is the default at 0.
        /// </summary>
        public enum IntakeQuestionApprovalStatus
        {
            Approved,
            Denied,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Not Approved")] NotApproved,
        }

        /// <summary>
        /// Not alphabetical: Disease was placed last at 5, and Allergy is the default at 0. Adding
        /// a type anywhere but the end renumbers the types after it.
        /// </summary>
        public enum InteractionTypes
        {
            Allergy,
            Drug,
            DuplicateTherapy,
            Geriatric,
            Pediatric,
            Disease
        }
    }
}
