/*
 * Declares a family of nested enums inside the static partial class CodeMapName, each a closed
 * list of codes. They cover licence types, marital statuses, US states and territories, medication
 * actions and reasons, job and migration states, and interface event, trigger and option
 * identifiers. Most members take their integer from declaration order; only MessageSuccessStatus,
 * ObservationStatus and NoteBillable pin numbers explicitly. Display text and external codes are
 * attached as attributes (ActualName, MaritalStatusCode, StateAbbreviation), which can only be
 * read back through reflection, so inserting or reordering members changes the numbers but never
 * the attribute data.
 */
namespace Dralerex.ServiceContracts.CodeMaps
{
    public static partial class CodeMapName
    {
        /// <summary>
        /// CTPNumber and StateDEA carry an ActualName with a space; Enum.ToString still returns the
        /// identifier, so CTPNumber yields "CTPNumber" and the text "CTP Number" is only reachable
        /// by reading the attribute. Medical and NADEAN carry no attribute.
        /// </summary>
        public enum LicenseNumberType
        {
            [Attributes.ActualName("CTP Number")]
            CTPNumber,
            Medical,
            NADEAN,
            [Attributes.ActualName("State DEA")]
            StateDEA,
        }

        /// <summary>
        /// Every member except Default carries a one-character MaritalStatusCode, and the sixteen
        /// characters are all distinct, so a code maps back to at most one member. The codes do not
        /// always match the initials (Separated is 'A', Unmarried 'B', Unreported 'T'), so they
        /// must be read from the attribute and never derived from the name. Values follow position:
        /// Divorced is 0 and Default is 16, so default(MaritalStatus) or an unset field reads as
        /// Divorced, not Default.
        /// </summary>
        public enum MaritalStatus
        {
            [Attributes.MaritalStatusCode('D')]
            Divorced,
            [Attributes.MaritalStatusCode('M')]
            Married,
            [Attributes.MaritalStatusCode('A')]
            Separated,
            [Attributes.MaritalStatusCode('S')]
            Single,
            [Attributes.MaritalStatusCode('W')]
            Widowed,
            [Attributes.MaritalStatusCode('B')]
            Unmarried,
            [Attributes.MaritalStatusCode('C')]
            [Attributes.ActualName("Common law")]
            CommonLaw,
            [Attributes.MaritalStatusCode('E')]
            [Attributes.ActualName("Legally Separated")]
            LegallySeparated,
            [Attributes.MaritalStatusCode('G')]
            [Attributes.ActualName("Living together")]
            LivingTogether,
            [Attributes.MaritalStatusCode('I')]
            Interlocutory,
            [Attributes.MaritalStatusCode('N')]
            Annulled,
            [Attributes.MaritalStatusCode('O')]
            Other,
            [Attributes.MaritalStatusCode('P')]
            [Attributes.ActualName("Domestic partner")]
            DomesticPartner,
            [Attributes.MaritalStatusCode('R')]
            [Attributes.ActualName("Registered domestic partner")]
            RegisteredDomesticPartner,
            [Attributes.MaritalStatusCode('T')]
            Unreported,
            [Attributes.MaritalStatusCode('U')]
            Unknown,
            /// <summary>
            /// Reading MaritalStatusCode from this member finds no attribute, so code that maps
            /// members to characters has to allow for that case.
            /// </summary>
            Default
        }

        /// <summary>
        /// Each ActualName repeats its identifier exactly, so the attribute text and ToString agree
        /// for all three members.
        /// </summary>
        public enum LoginType
        {
            [Attributes.ActualName("Default")]
            Default,
            [Attributes.ActualName("Enterprise")]
            Enterprise,
            [Attributes.ActualName("Service")]
            Service
        }

        /// <summary>
        /// One member, ReviewOfSystems, with value 0; the trailing comma lets a member be appended
        /// without editing this line.
        /// </summary>
        public enum ListTitles
        {
            ReviewOfSystems,
        }

        /// <summary>
        /// Sent is pinned to 1 and Verify follows as 2, so no member has the value 0.
        /// default(MessageSuccessStatus), or a zero read from storage, is not a named member and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        public enum MessageSuccessStatus
        {
            Sent = 1,
            Verify
        }

        /// <summary>
        /// Only BillingInsurance carries an ActualName, because "Billing/Insurance" contains a
        /// slash that an identifier cannot hold.
        /// </summary>
        public enum MessageCategory
        {
            Appointments,
            [Attributes.ActualName("Billing/Insurance")]
            BillingInsurance,
            Referrals
        }

        /// <summary>
        /// Corrected is pinned to 0, then Final is 1 and Preliminary 2, so an uninitialised
        /// ObservationStatus reads as Corrected.
        /// </summary>
        public enum ObservationStatus
        {
            Corrected = 0,
            Final,
            Preliminary
        }

        /// <summary>
        /// Every one of the sixty members carries a StateAbbreviation naming a StateAbbrToTableKey
        /// value, and those with spaces or a slash in their spoken name also carry an ActualName.
        /// The two-letter code therefore travels with the member rather than being computed.
        /// Members are ordered by full name, while MigrationStateCode lists the same sixty codes
        /// ordered by abbreviation. Their integers do not line up: Alabama is 0 here but AL is 3
        /// there, so converting between them must go through the attribute or the code's name,
        /// never a numeric cast.
        /// </summary>
        public enum LKUPState
        {
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.AL)]
            Alabama,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.AK)]
            Alaska,
            [Attributes.ActualName("American Samoa")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.AS)]
            AmericanSamoa,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.AZ)]
            Arizona,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.AR)]
            Arkansas,
            [Attributes.ActualName("Armed Forces Africa")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.AA)]
            ArmedForcesAfrica,
            [Attributes.ActualName("Armed Forces Europe")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.AE)]
            ArmedForcesEurope,
            [Attributes.ActualName("Armed Forces Pacific")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.AP)]
            ArmedForcesPacific,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.CA)]
            California,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.CO)]
            Colorado,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.CT)]
            Connecticut,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.DE)]
            Delaware,
            [Attributes.ActualName("District of Columbia")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.DC)]
            DistrictofColumbia,
            [Attributes.ActualName("Fed State/Micronesia")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.FM)]
            FedStateMicronesia,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.FL)]
            Florida,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.GA)]
            Georgia,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.GU)]
            Guam,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.HI)]
            Hawaii,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.ID)]
            Idaho,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.IL)]
            Illinois,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.IN)]
            Indiana,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.IA)]
            Iowa,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.KS)]
            Kansas,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.KY)]
            Kentucky,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.LA)]
            Louisiana,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.ME)]
            Maine,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.MD)]
            Maryland,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.MA)]
            Massachusetts,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.MI)]
            Michigan,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.MN)]
            Minnesota,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.MS)]
            Mississippi,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.MO)]
            Missouri,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.MT)]
            Montana,
            [Attributes.ActualName("N Mariana Islands")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.MP)]
            NMarianaIslands,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.NE)]
            Nebraska,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.NV)]
            Nevada,
            [Attributes.ActualName("New Hampshire")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.NH)]
            NewHampshire,
            [Attributes.ActualName("New Jersey")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.NJ)]
            NewJersey,
            [Attributes.ActualName("New Mexico")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.NM)]
            NewMexico,
            [Attributes.ActualName("New York")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.NY)]
            NewYork,
            [Attributes.ActualName("North Carolina")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.NC)]
            NorthCarolina,
            [Attributes.ActualName("North Dakota")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.ND)]
            NorthDakota,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.OH)]
            Ohio,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.OK)]
            Oklahoma,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.OR)]
            Oregon,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.PA)]
            Pennsylvania,
            [Attributes.ActualName("Puerto Rico")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.PR)]
            PuertoRico,
            [Attributes.ActualName("Rhode Island")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.RI)]
            RhodeIsland,
            [Attributes.ActualName("South Carolina")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.SC)]
            SouthCarolina,
            [Attributes.ActualName("South Dakota")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.SD)]
            SouthDakota,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.TN)]
            Tennessee,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.TX)]
            Texas,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.UT)]
            Utah,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.VT)]
            Vermont,
            [Attributes.ActualName("Virgin Islands")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.VI)]
            VirginIslands,
            /// <summary>
            /// VirginIslands sorts before Virginia, as their spoken names do; inserting any state
            /// in name order renumbers every member after it.
            /// </summary>
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.VA)]
            Virginia,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.WA)]
            Washington,
            [Attributes.ActualName("West Virginia")]
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.WV)]
            WestVirginia,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.WI)]
            Wisconsin,
            [Attributes.StateAbbreviation(CodeMapName.StateAbbrToTableKey.WY)]
            Wyoming
        }

        /// <summary>
        /// InQueue is the zero value, so an unset MedicationStatus reads as InQueue, not Unknown
        /// (3).
        /// </summary>
        public enum MedicationStatus
        {
            InQueue,
            IsPrescribed,
            IsRecorded,
            Unknown
        }

        public enum JobType
        {
            ExportCCD,
            Rules,
        }

        /// <summary>
        /// Members run in lifecycle order from Scheduled (0) to Completed (4), but Failed (3) sits
        /// before Completed. A numeric test such as status &gt;= Failed therefore catches both end
        /// states rather than measuring progress.
        /// </summary>
        public enum JobStatus
        {
            Scheduled,
            Queued,
            InProgress,
            Failed,
            Completed,
        }

        /// <summary>
        /// Immediate is the zero value, so a recurrence type that is never set reads as Immediate.
        /// </summary>
        public enum JobRecurrenceType
        {
            Immediate,
            Once,
            Recurring,
        }

        /// <summary>
        /// Daily is 0; nothing in this enum ties an interval to a recurrence type.
        /// </summary>
        public enum JobRecurrenceInterval
        {
            Daily,
            Weekly,
            Monthly,
        }

        /// <summary>
        /// The ActualName values carry spaces and a plus sign ("Rx + Samples") that identifiers
        /// cannot spell.
        /// </summary>
        public enum MedicationDispenseType
        {
            [Attributes.ActualName("Rx Only")]
            RxOnly,
            [Attributes.ActualName("Rx + Samples")]
            RxSamples,
            [Attributes.ActualName("Samples Only")]
            SamplesOnly
        }

        public enum MedicationLookups
        {
            [Attributes.ActualName("Medication Alert Overrides")]
            MedicationAlertOverrides
        }

        /// <summary>
        /// Upper-case identifiers with no separators; ToString returns them exactly as written,
        /// e.g. "FAMILYHISTORY". PASTMEDICALHISTORY follows SURGERY out of alphabetical order, so
        /// it holds 12 while the others keep 0 to 11.
        /// </summary>
        public enum NoKnownHistories
        {
            ADVANCEDIRECTIVE,
            ALLERGY,
            DRUGALLERGY,
            DURABLZENMERIA,
            FAMILYHISTORY,
            HOSPITALIZATION,
            MEDICATION,
            PASTPROBLEMS,
            PROBLEMLIST,
            PROCEDURE,
            SOCIALHISTORY,
            SURGERY,
            PASTMEDICALHISTORY
        }

        /// <summary>
        /// MasterTemplates and MasterAnswerSets list a PE member then an ROS member, so PE is 0 and
        /// ROS is 1 in both.
        /// </summary>
        public enum MasterTemplates
        {
            PEMasterTemplateID,
            ROSMasterTemplateID,
        }

        public enum MasterAnswerSets
        {
            PEMasterAnswerSetID,
            ROSMasterAnswerSetID,
        }

        /// <summary>
        /// All four values are pinned, so reordering these lines keeps each number. A new member
        /// without its own value takes the previous value plus one; placed after Billable it would
        /// become 1 and clash with BillAndSendOut.
        /// </summary>
        public enum NoteBillable
        {
            Billable = 0,
            BillAndSendOut = 1,
            NonBillable = 2,
            SendOut = 3
        }

        /// <summary>
        /// Upper case with underscores, in alphabetical order; GA, GA_DAYS and GA_WEEKS are three
        /// separate members with values 9, 10 and 11.
        /// </summary>
        public enum OBGynVitals
        {
            BILIRUBIN,
            BLOOD,
            CERVIX_EXAM,
            DILATION,
            EDEMA,
            EFFACEMENT,
            FETAL_HEART_RATE,
            FETAL_MOVEMENT,
            FUNDAL_HEIGHT,
            GA,
            GA_DAYS,
            GA_WEEKS,
            GLUCOSE,
            KETONE,
            LEUKOCYTES,
            PH,
            PRESENTATION,
            PRETERM_LABOR,
            SPECIFIC_GRAVITY,
            STATION,
            URINE_GLUCOSE,
            URINE_NITRITE,
            URINE_PROTEIN,
            URINE_PROTEIN_DIP,
            UROBILINOGEN
        }

        /// <summary>
        /// Shares most reason texts with MedicationDenyRefillReasons, but the numbers part at 7:
        /// NonFormulary is 7 here and 8 there, because that enum inserts NeverPrescribed.
        /// NoReasonGiven is 11 here and 18 there, so a reason must move between the two by name or
        /// display text.
        /// </summary>
        public enum MedicationDiscontinueReasons
        {
            [Attributes.ActualName("Abuse potential")]
            AbusePotential,
            [Attributes.ActualName("Adverse reaction")]
            AdverseReaction,
            [Attributes.ActualName("Allergic reaction")]
            AllergicReaction,
            [Attributes.ActualName("Changed strength")]
            ChangedStrength,
            [Attributes.ActualName("Changed to another medication")]
            ChangedToAnotherMedication,
            [Attributes.ActualName("Completed course")]
            CompletedCourse,
            /// <summary>
            /// Unlike every other member here, Ineffective carries no ActualName, so no display
            /// text can be read from an attribute for it.
            /// </summary>
            Ineffective,
            [Attributes.ActualName("Non-formulary")]
            NonFormulary,
            [Attributes.ActualName("On a similar medication")]
            OnSimilarMedication,
            [Attributes.ActualName("Prescribed/recorded in error")]
            PrescribedOrRecordedInError,
            [Attributes.ActualName("Too expensive")]
            TooExpensive,
            [Attributes.ActualName("No reason given")]
            NoReasonGiven
        }

        /// <summary>
        /// Alphabetical by code. Each name is also a StateAbbrToTableKey member referenced by
        /// LKUPState, but the integers differ from that enum's.
        /// </summary>
        public enum MigrationStateCode
        {
            AA,
            AE,
            AK,
            AL,
            AP,
            AR,
            AS,
            AZ,
            CA,
            CO,
            CT,
            DC,
            DE,
            FL,
            FM,
            GA,
            GU,
            HI,
            IA,
            ID,
            IL,
            IN,
            KS,
            KY,
            LA,
            MA,
            MD,
            ME,
            MI,
            MN,
            MO,
            MP,
            MS,
            MT,
            NC,
            ND,
            NE,
            NH,
            NJ,
            NM,
            NV,
            NY,
            OH,
            OK,
            OR,
            PA,
            PR,
            RI,
            SC,
            SD,
            TN,
            TX,
            UT,
            VA,
            VI,
            VT,
            WA,
            WI,
            WV,
            WY
        }

        public enum MigrationImportType
        {
            Document,
            OrganizationEntity,
            Patient,
            PersonEntity,
        }

        /// <summary>
        /// Listed alphabetically, not in processing order, so the integers (Abort 0 to Stopped 5)
        /// say nothing about progress; Processing is 3 and Queued 4.
        /// </summary>
        public enum MigrationStatus
        {
            Abort,
            Complete,
            Failed,
            Processing,
            Queued,
            Stopped,
        }

        /// <summary>
        /// Denied, Discontinued, Modified and Recorded have the same numbers (0–2 and 4) here and
        /// in MedicationHistoryDescription, but later members diverge. RefilleRx is 6 here and 5
        /// there, and Refillwithchanges is 8 here and 6 there, so values must not be cast from one
        /// enum to the other.
        /// </summary>
        public enum MedicationActions
        {
            Denied,
            Discontinued,
            Modified,
            [Attributes.ActualName("New Rx")]
            NewRx,
            Recorded,
            Refill,
            [Attributes.ActualName("Refill (e-Rx)")]
            RefilleRx,
            [Attributes.ActualName("Refill (Portal)")]
            RefillPortal,
            [Attributes.ActualName("Refill with changes")]
            Refillwithchanges,
            [Attributes.ActualName("Refill with changes (e-Rx)")]
            RefillwithchangeseRx,
            [Attributes.ActualName("Rx Change")]
            RxChange,
            [Attributes.ActualName("Rx Change with changes")]
            RxChangeWithChanges,
            [Attributes.ActualName("Cancel Rx Response")]
            CancelRxResponse,
            [Attributes.ActualName("Rx Fill")]
            RxFill,
            [Attributes.ActualName("Verify")]
            Verify
        }

        /// <summary>
        /// Prescribed and Refilled take the places that NewRx and Refill hold in MedicationActions,
        /// while RefilleRx and both refill-with-changes members reuse the same ActualName texts.
        /// </summary>
        public enum MedicationHistoryDescription
        {
            Denied,
            Discontinued,
            Modified,
            Prescribed,
            Recorded,
            [Attributes.ActualName("Refill (e-Rx)")]
            RefilleRx,
            [Attributes.ActualName("Refill with changes")]
            Refillwithchanges,
            [Attributes.ActualName("Refill with changes (e-Rx)")]
            RefillwithchangeseRx,
            Refilled
        }

        /// <summary>
        /// Nineteen reasons, each with an ActualName except Ineffective; TooSoonForRefill is 16 and
        /// NoReasonGiven is the last, at 18.
        /// </summary>
        public enum MedicationDenyRefillReasons
        {
            [Attributes.ActualName("Abuse potential")]
            AbusePotential,
            [Attributes.ActualName("Adverse reaction")]
            AdverseReaction,
            [Attributes.ActualName("Allergic reaction")]
            AllergicReaction,
            [Attributes.ActualName("Changed strength")]
            ChangedStrength,
            [Attributes.ActualName("Changed to another medication")]
            ChangedToAnotherMedication,
            [Attributes.ActualName("Completed course")]
            CompletedCourse,
            Ineffective,
            [Attributes.ActualName("Never prescribed")]
            NeverPrescribed,
            [Attributes.ActualName("Non-formulary")]
            NonFormulary,
            [Attributes.ActualName("On a similar medication")]
            OnSimilarMedication,
            [Attributes.ActualName("Patient needs appointment")]
            PatientNeedsAppointment,
            [Attributes.ActualName("Patient no longer under prescriber care")]
            PatientNoLongerUnderPrescriberCare,
            [Attributes.ActualName("Patient overdue for required lab or test")]
            PatientOverdueForRequiredLabOrTest,
            [Attributes.ActualName("Patient should contact provider first")]
            PatientShouldContactProviderFirst,
            [Attributes.ActualName("Patient unknown to prescriber")]
            PatientUnknownToPrescriber,
            [Attributes.ActualName("Request already responded to by other means")]
            RequestAlreadyRespondedToByOtherMeans,
            [Attributes.ActualName("Too soon for refill")]
            TooSoonForRefill,
            [Attributes.ActualName("Will not attempt to obtain prior authorization")]
            WillNotAttemptToObtainPriorAuthorization,
            [Attributes.ActualName("No reason given")]
            NoReasonGiven
        }

        public enum MedicationChronicity
        {
            Acute,
            Chronic
        }

        /// <summary>
        /// NotificationAction, NotificationActionAttribute and NotificationOperation each hold one
        /// member whose ActualName is the spaced form of its identifier.
        /// </summary>
        public enum NotificationAction
        {
            [Attributes.ActualName("Notify Patient")]
            NotifyPatient
        }

        public enum NotificationActionAttribute
        {
            [Attributes.ActualName("Message to Patient")]
            MessagetoPatient
        }

        public enum NotificationOperation
        {
            [Attributes.ActualName("Send Message to Portal")]
            SendMessagetoPortal
        }

        /// <summary>
        /// Each identifier joins an HL7 version 2 message type with its trigger event, e.g. ADTA04
        /// for ADT^A04 and VXUV04 for VXU^V04, because the caret cannot appear in a name.
        /// </summary>
        public enum InterfaceEventID
        {
            ADTA03,
            ADTA04,
            ADTA08,
            ADTA28,
            ADTA31,
            DFTP03,
            ORMO01,
            ORUR01,
            PPRPC1,
            PPRPC2,
            PPRPC3,
            RSPK23,
            VXUV04
        }

        /// <summary>
        /// Ordered alphabetically (Include, Insert, then Update), so a trigger added in sort order
        /// shifts the value of every member after it.
        /// </summary>
        public enum InterfaceTriggerID
        {
            IncludePatientEmergencyContact,
            IncludePatientEmployer,
            IncludePatientGuarantor,
            InsertAppointmentBlock,
            InsertAppointmentNew,
            InsertImmunizationTrigger,
            InsertInsurancePolicy,
            InsertPatientConsent,
            InsertProblemAdd,
            InsertProblemUpdate,
            InsertVFCTrigger,
            UpdateAppointmentCancellation,
            UpdateAppointmentDeletion,
            UpdateAppointmentModification,
            UpdateAppointmentNoShow,
            UpdateAppointmentReschedule,
            UpdateAppointmentUnblock,
            UpdateImmunizationTrigger,
            UpdateInsurancePolicy,
            UpdatePatientConsent,
            UpdatePortalAppointmentStatusID,
            UpdateProblemDelete,
            UpdateProblemUpdate
        }

        /// <summary>
        /// Sorted alphabetically without regard to case, which places MedicalFacilityList before
        /// MSH8SecuritySetting; a new option placed in sort order renumbers every later option. The
        /// underscores in the Alternate_IDs members are part of the identifier and appear in
        /// ToString.
        /// </summary>
        public enum InterfaceCustomOptionID
        {
            ExcludePV1,
            FileIDDomain,
            GT12IncludeAlternate_IDs,
            GT12IncludeGuarantorFileID,
            IN149IncludeAlternate_IDs,
            IN149IncludeGuarantorFileID,
            IncludeCaseForGT1,
            IncludeOnlySpecifiedFacilities,
            IncludePatientFileIDForPID2,
            IncludeSegmentForGT1,
            IncludeSSNForPID19,
            InsertInsuranceCompany,
            MedicalFacilityList,
            MSH8SecuritySetting,
            MSH8SecurityValue,
            MSHProprietaryLogic,
            MSHUseWAProprietaryLogic,
            PatientOptInOutSettingsHEADER,
            PatientsMayOptOut,
            PatientsMustOptIn,
            PD112Header,
            PD112UseHL7Semantics,
            PID3IncludeAlternate_IDs,
            PID3IncludePatientFileID,
            PID3IncludeSSN,
            PID3PatientFileIDDomain,
            PID3WhichAlternateIDs,
            SendPatientsOnlyForA28AndA31,
            SSNRemoveHyphens,
            UpdateInsuranceCompany,
            UseFacilityMapping,
            WhichAlternateIDs
        }

        /// <summary>
        /// Both identifiers begin with an InterfaceEventID name (ORUR01, VXUV04) followed by
        /// MessageHeader, so the text of a section names its event.
        /// </summary>
        public enum InterfaceSectionInstanceID
        {
            ORUR01MessageHeader,
            VXUV04MessageHeader
        }

        /// <summary>
        /// APPL through STMT are alphabetical with values 0–9, and PINS1, PINS2 and PINS3 follow at
        /// 10–12 rather than sorting beside P_INS (5). ToString keeps the underscore in "P_INS" but
        /// PINS1 has none, so text matches must use the exact identifier.
        /// </summary>
        public enum InvoiceStatusCodes
        {
            APPL,
            COLLX,
            DONE,
            FILED,
            INSCR,
            P_INS,
            PTCRT,
            PTDUE,
            REQ,
            STMT,
            PINS1,
            PINS2,
            PINS3
        }

        public enum InterfaceTranslation
        {
            TranslationTypeID
        }

        public enum NotificationType
        {
            FAXFAIL,
        }

        /// <summary>
        /// Every member carries an ActualName; ConsentDenied is 0, so an unset consent value reads
        /// as denied.
        /// </summary>
        public enum MedicationHistoryPatientConsent
        {
            [Attributes.ActualName("Consent Denied")]
            ConsentDenied,
            [Attributes.ActualName("Parent/Guardian Consents")]
            ParentGuardianConsents,
            [Attributes.ActualName("Patient Consents")]
            PatientConsents,
            [Attributes.ActualName("Restricted Parent/Guardian Consent")]
            RestrictedParentGuardianConsent,
            [Attributes.ActualName("Restricted Patient Consent")]
            RestrictedPatientConsent,
        }

        /// <summary>
        /// Only eRX carries an ActualName, whose "e-RX" holds a hyphen that no identifier can.
        /// </summary>
        public enum MedicationSendMethods
        {
            [Attributes.ActualName("e-RX")]
            eRX,
            Fax,
            Handwritten,
            Phone,
            Print,
        }
    }
}
