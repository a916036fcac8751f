/*
 * Declares a set of plain enums inside the static partial class CodeMapName; there are no methods,
 * so everything here is numbering and metadata. Members without explicit values are numbered from
 * 0 in declaration order, so a member's position is its stored integer. ActualName attaches
 * display text that an identifier cannot spell (spaces, '#', '/', '&', a leading digit).
 * RelationshipCode ties a Relationship member to a RelationshipByCode value. Nothing here reads
 * either attribute; they can only be read through reflection on the member fields. Several enums
 * reuse member names under different numbers, so convert between them by name or attribute, not by
 * cast.
 */
namespace Dralerex.ServiceContracts.CodeMaps
{
    public static partial class CodeMapName
    {
        /// <summary>
        /// Relationship has 49 members numbered 0 to 48 by position, so inserting or reordering a
        /// member renumbers every member after it and changes the meaning of any integer already
        /// stored. Because Adoptedchild holds 0, default(Relationship) and an unassigned field of
        /// this type read as Adoptedchild, not Unknown or None. A member can carry ActualName,
        /// RelationshipCode, both or neither, and the two are independent: having display text says
        /// nothing about having a code.
        /// </summary>
        public enum Relationship
        {
            /// <summary>
            /// The explicit 0 equals what C# would assign to the first member anyway, so it fixes
            /// no other value; every later member still takes its number from its position.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Adopted child")]
            Adoptedchild = 0,
            /// <summary>
            /// RelationshipCode values do not line up with Relationship numbers: Associate is 1
            /// while ASC is 0, so a straight cast (RelationshipByCode)Relationship.Associate yields
            /// BRO. Read the attribute to get the code.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.ASC)]
            Associate,
            /// <summary>
            /// Aunt carries no RelationshipCode, like 16 other members (among them Son, Uncle,
            /// SignificantOther and the four maternal and paternal grandparents), so no code is
            /// attached to it. The other 32 members carry one each, and each of the 32
            /// RelationshipByCode values appears on exactly one member.
            /// </summary>
            Aunt,
            /// <summary>
            /// Brother is 3 here and BRO is 1; casting Brother to RelationshipByCode would give CHD
            /// (3), so the numeric values are unrelated.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.BRO)]  //Brother
            Brother,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Cadaver Donor")]
            CadaverDonor,
            /// <summary>
            /// Two attributes stack on one member; the display text "Care giver" differs from the
            /// member name only by a space, while the code CGV comes from the second attribute.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Care giver")]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.CGV)]   //Caregiver
            Caregiver,
            /// <summary>
            /// Child is the only child-type member carrying CHD; ChildInsNoFinRes, Son and
            /// Adoptedchild have no code, while Fosterchild, NaturalChild and Stepchild have codes
            /// of their own (FCH, NCH, SCH).
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.CHD)]   //Child
            Child,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Child - Ins. No Fin. Res.")]
            ChildInsNoFinRes,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Dependent of Minor Dep.")]
            DependentofMinorDep,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Emancipated Minor")]
            EmancipatedMinor,
            /// <summary>
            /// The member name uses a lower-case c; only the ActualName text carries the spaced
            /// form "Emergency contact".
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Emergency contact")]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.EMC)]   //EmergencyContact
            Emergencycontact,
            /// <summary>
            /// The trailing comment says Employees, but the member is Employee and its code is EME.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.EME)]   //Employees
            Employee,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.EMR)]   //Employer
            Employer,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Extended family")]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.EXF)]   //ExtendedFamily
            Extendedfamily,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.FTH)]   //Father
            Father,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Foster child")]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.FCH)]
            Fosterchild,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.FND)]   //Friend
            Friend,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.GCH)]   //Grand Child
            Grandchild,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.GRP)]   //Grand Parent
            Grandparent,
            /// <summary>
            /// RelationshipByCode is ordered by code letters, so GRD (14) comes before GRP (15)
            /// even though Grandparent precedes Guardian here.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.GRD)]
            Guardian,
            /// <summary>
            /// Codes are not built from a member's initials: Handicappeddependent maps to DEP and
            /// LifePartner to DOM, so look codes up through the attribute rather than deriving them
            /// from names.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Handicapped dependent")]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.DEP)]   //Handicapped dependent
            Handicappeddependent,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Injured Plaintiff")]
            InjuredPlaintiff,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Life Partner")]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.DOM)]   //LifePartner
            LifePartner,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.MGR)]   //Manager
            Manager,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Maternal Grandfather")]
            MaternalGrandfather,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Maternal Grandmother")]
            MaternalGrandmother,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.MTH)]   //Mother
            Mother,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Natural Child")]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.NCH)]   // NaturalChild
            NaturalChild,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Nephew or niece")]
            NephewOrNiece,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Organ Donor")]
            OrganDonor,
            /// <summary>
            /// Other and Otheradult are separate members with separate codes, OTH (20) and OAD
            /// (19).
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.OTH)]   // Other
            Other,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Other adult")]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.OAD)]   // OtherAdult
            Otheradult,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.OWN)]   // Owner
            Owner,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.PAR)]   // parent
            Parent,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Paternal Grandfather")]
            PaternalGrandfather,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Paternal Grandmother")]
            PaternalGrandmother,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.SEL)]   //Self
            Self,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.SIB)]   // Sibling
            Sibling,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Significant Other")]
            SignificantOther,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.SIS)]   // Sister
            Sister,
            /// <summary>
            /// Son has neither attribute, so it has no display text and no code.
            /// </summary>
            Son,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Sponsored Dependent")]
            SponsoredDependent,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.SPO)]   // Spouse
            Spouse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.SCH)]   //StepChild
            Stepchild,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.TRA)]   // Trainer
            Trainer,
            Uncle,
            /// <summary>
            /// Unknown (46, code UNK) and None (48, code NON) are distinct members with distinct
            /// codes, so code that treats one as the other must do so explicitly.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.UNK)]   // Unknown
            Unknown,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Ward of court")]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.WRD)]   //Wardofcourt
            Wardofcourt,
            /// <summary>
            /// None is the last member at 48; appending new members after it keeps every existing
            /// number unchanged.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.RelationshipCode(RelationshipByCode.NON)]   // None
            None,
        }

        /// <summary>
        /// Every member has an explicit value, 0 to 31 with no gaps, in alphabetical order of the
        /// code, so reordering the lines does not change any number. These values match
        /// Relationship numbers only by chance; ASC is 0 while Relationship.Associate is 1.
        /// </summary>
        public enum RelationshipByCode
        {
            ASC = 0,   
            BRO = 1,    //Brother
            CGV = 2,    //CareGiver
            CHD = 3,   // Child
            DEP = 4,   // HandicapDependent
            DOM = 5,   // Life Partner
            EMC = 6,   //Emergency Contact
            EME = 7,   // Employees
            EMR = 8,   // Employer
            EXF = 9,   // Extended family
            FCH = 10,   // Foster child
            FND = 11,   // Friend
            FTH = 12,   // Father
            GCH = 13,   // Grand Child
            GRD = 14,   // Guardian
            GRP = 15,   // Grand Parent
            MGR = 16,   // Manager
            MTH = 17,   // Mother
            NCH = 18,   // Natural Child
            OAD = 19,   // Other adult
            OTH = 20,   // Other
            OWN = 21,   // Owner
            PAR = 22,   // parent
            SCH = 23,   // StepChild
            SEL = 24,   // Self
            SIB = 25,   // Sibling
            SIS = 26,   // Sister
            SPO = 27,   // Spouse
            TRA = 28,   // Trainer
            UNK = 29,   // Unknown
            WRD = 30,   // Wardofcourt
            NON = 31,   // None
             
        }
        /// <summary>
        /// RepresentativeRelationship is a separate list whose shared names carry different
        /// numbers: Aunt is 0 here but 2 in Relationship, Spouse 13 here but 42 there. Nephew and
        /// Niece are separate members, while Relationship has the single NephewOrNiece. Default is
        /// 3, not 0, so default(RepresentativeRelationship) is Aunt rather than Default.
        /// </summary>
        public enum RepresentativeRelationship
        {
            Aunt,
            Child,
            Cousin,
            Default,
            Grandchild,
            Grandparent,
            /// <summary>
            /// "My Doctor" and "My Lawyer" are the only display texts in this enum; every other
            /// member shows under its own name.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("My Doctor")]
            MyDoctor,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("My Lawyer")]
            MyLawyer,
            Nephew,
            Niece,
            Other,
            Parent,
            Sibling,
            Spouse,
            Uncle
        }

        /// <summary>
        /// ResourceManagerType is the only enum here marked Serializable. Both is 0, so it is the
        /// value of an unassigned field.
        /// </summary>
        [System.Serializable]
        public enum ResourceManagerType
        {
            Both,
            Person,
            Equipment,
            Specialty
        }

        /// <summary>
        /// Resource is 0 and ResourceGroup 1; default(ResourceType) is Resource.
        /// </summary>
        public enum ResourceType
        {
            Resource,
            ResourceGroup,
        }
        /// <summary>
        /// The names overlap ResourceManagerType but the numbers do not: Equipment is 0 here and 2
        /// there, Specialty 2 here and 3 there. Only Person is 1 in both. A cast between the two
        /// enums therefore mismatches, and Both has no counterpart here.
        /// </summary>
        public enum ResourcePreferenceType
        {
            Equipment,
            Person,
            Specialty,
        }

        /// <summary>
        /// Assessment is 0 and the default; only ChartNote and RecordRequest carry display text.
        /// </summary>
        public enum ResultQualifierType
        {
            Assessment,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Chart Note")]   // Chart Note
            ChartNote,
            Medication,
            Order,
            Problem,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Record Request")]   // Record Request
            RecordRequest
        }

        /// <summary>
        /// ReportCategory numbers run AccountsReceivable 0 through MU3 17. Statements (13) has no
        /// display text, and ACI2017, ACI, ACITransition and MU3 follow it at 14 to 17 outside
        /// alphabetical order. Adding members at the end keeps these numbers.
        /// </summary>
        public enum ReportCategory
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Accounts Receivable")]   // Accounts Receivable
            AccountsReceivable,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Activity Reports")]   //Activity Reports
            ActivityReports,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Ad Hoc Reports")]   //Ad HocReports
            AdHocReports,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Ad Hoc Reports Unsaved")]   //AdHocReports Unsaved
            AdHocReportsUnsaved,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Billing Reports")]   // BillingReports
            BillingReports,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Business Reports")]   // Business Reports
            BusinessReports,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Charge Reports")]   // Charge Reports
            ChargeReports,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("General Reports")]   // General Reports
            GeneralReports,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("MU Reports")]   // MUReports
            MUReports,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("MU2 Quality of Care (NQF) Reports")]   // MU2 QualityofCareNQFReports
            MU2QualityofCareNQFReports,
            /// <summary>
            /// These display texts do not derive from the member names: Medicaid2017 shows "2017 MU
            /// &amp; ACI Reports" and Medicaid2018 shows "Medicaid Mod Stage 2". Matching a display
            /// string to a member must read the attribute; removing spaces from the text will not
            /// produce the name.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("2017 MU & ACI Reports")]   // Medicaid2017 
            Medicaid2017,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Medicaid Mod Stage 2")]   // Medicaid2018
            Medicaid2018,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Quality of Care (NQF) Reports")]   // Quality of Care (NQF) Reports
            QualityofCareNQFReports,
            Statements,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("ACI 2017")]
            ACI2017,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("ACI")]
            ACI,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("ACI Transition")]
            ACITransition,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("MU3")]
            MU3
        }

        /// <summary>
        /// ReportCriterion members roughly follow alphabetical order of their display text, which
        /// is why the two "#" entries come first. Numofvisitsinlast3years is 0 and therefore the
        /// default value. Members such as Age, Gender, Race and Provider have no attribute and show
        /// under their own names.
        /// </summary>
        public enum ReportCriterion
        {
            /// <summary>
            /// An identifier cannot contain '#', so the ActualName text is the only place the "#"
            /// form exists.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("# of visits in last 3 years")]   // Num of visits in last 3 years
            Numofvisitsinlast3years,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("# Visits in Past 12 Months")]	// Num Visits in Past 12 Months
            NumVisitsinPast12Months,
            Age,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Alcohol Frequency")]	//	Alcohol Frequency
            AlcoholFrequency,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Alcohol Frequency Use")]	//	Alcohol Frequency Use
            AlcoholFrequencyUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Alcohol Type")]	//	Alcohol Type
            AlcoholType,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Alcohol Use")]	//	Alcohol Use
            AlcoholUse,
            Allergies,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Appointment Status")]	//	Appointment Status
            AppointmentStatus,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Caffeine Frequency")]	//	Caffeine Frequency
            CaffeineFrequency,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Caffeine Frequency Use")]	//	Caffeine Frequency Use
            CaffeineFrequencyUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Caffeine Use")]	//	Caffeine Use
            CaffeineUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Cigarette Frequency")]	//	Cigarette Frequency
            CigaretteFrequency,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Cigarette Frequency Use")]	//	Cigarette Frequency Use
            CigaretteFrequencyUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Cigarette Pack")]	//	Cigarette Pack
            CigarettePack,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Cigarette Use")]	//	Cigarette Use
            CigaretteUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Communication Preference")]	//	Communication Preference 
            CommunicationPreference,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Current Problems")]	//	Current Problems
            CurrentProblems,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("DOS Provider")]		//	DOS Provider 
            DOSProvider,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Drug Frequency")]	//	Drug Frequency
            DrugFrequency,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Drug Type")]	//	Drug Type
            DrugType,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Drug Use")]	//	Drug Use 
            DrugUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Employment Status")]	//	Employment Status
            EmploymentStatus,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Encounter Date")]	//	Encounter Date
            EncounterDate,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Encounter From Date")]	//	Encounter From Date
            EncounterFromDate,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Encounter To Date")]	//	Encounter To Date
            EncounterToDate,
            Ethnicity,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Family Medical History")]	//	Family Medical History
            FamilyMedicalHistory,
            Gender,
            /// <summary>
            /// Immunization and Immunizations are distinct members with different values, as are
            /// OrderResult and OrderResults. Enum.Parse matches whole names, so even ignoring case
            /// it keeps each pair apart.
            /// </summary>
            Immunization,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Immunization Duration")]	//	Immunization Duration
            ImmunizationDuration,
            Immunizations,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Lab Result Duration")]	//	Lab Result Duration
            LabResultDuration,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Lab Results")]	//	Lab Results 
            LabResults,
            Language,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Last Appointment")]	//	Last Appointment
            LastAppointment,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("List Lab Result")]	//	List Lab Result
            ListLabResult,
            Medication,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("No Show")]	//	No Show
            NoShow,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Numeric Lab Result")]	//	Numeric Lab Result
            NumericLabResult,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Order Result")]	//	Order Result
            OrderResult,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Order Result Duration")]	//	Order Result Duration
            OrderResultDuration,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Order Results")]	//	Order Results
            OrderResults,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Other Tobacco Frequency")]	//	Other Tobacco Frequency
            OtherTobaccoFrequency,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Other Tobacco Frequency Use")]	//	Other Tobacco Frequency Use
            OtherTobaccoFrequencyUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Other Tobacco Type")]	//	Other Tobacco Type
            OtherTobaccoType,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Other Tobacco Use")]	//	Other Tobacco Use
            OtherTobaccoUse,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Patient Status")]	//	Patient Status
            PatientStatus,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Problem List")]	//	Problem List
            ProblemList,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Procedure Duration")]	//	Procedure Duration
            ProcedureDuration,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Procedure Excluded")]	//	Procedure Excluded
            ProcedureExcluded,
            Procedures,
            Provider,
            Race,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Risk Factors")]	//	Risk Factors
            RiskFactors,
            Specialty,
            Surgeries,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Surgery Duration")]	//	Surgery Duration
            SurgeryDuration,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Surgery Excluded")]	//	Surgery Excluded
            SurgeryExcluded,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Text Lab Result")]	//	Text Lab Result
            TextLabResult,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Zip Code")]	//	Zip Code
            ZipCode				
        }
        public enum ReportDescription
        {
            MUReport,
            NQFReport
        }
        /// <summary>
        /// Current and Last carry no display text; DateRange, OnorAfter and OnorBefore do. Current
        /// is 0 and the default.
        /// </summary>
        public enum ReportRangeOption
        {
            Current,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Date Range")]	//	Date Range
            DateRange,
            Last,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("On or After")]	//	On or After
            OnorAfter,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("On or Before")]	//	On or Before
            OnorBefore
        }

        /// <summary>
        /// Numbers follow alphabetical order (Cancelled 0, Completed 1, Failed 2, Processing 3),
        /// not any order of progress, so comparing values with &lt; or &gt; does not show how far a
        /// run got. An unassigned field reads as Cancelled.
        /// </summary>
        public enum ReportRunStatus
        {
            Cancelled,
            Completed,
            Failed,
            Processing
        }

        /// <summary>
        /// "Printer/Network Issues" holds a '/', which the member name PrinterNetworkIssues cannot
        /// spell, hence the attribute.
        /// </summary>
        public enum ReprintReason
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Duplicate Required")]	//	Duplicate Required
            DuplicateRequired,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Patient Lost Original")]	//	Patient Lost Original
            PatientLostOriginal,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Printer/Network Issues")]	//	Printer/Network Issues
            PrinterNetworkIssues
        }

        /// <summary>
        /// Both is 0, so an unassigned option reads as Both.
        /// </summary>
        public enum ReportBalanceOption
        {
            Both,
            Insurance,
            Patient
        }
        /// <summary>
        /// The first 16 members (0 to 15) carry display text. The 16 after them (16 to 31, ending
        /// with ReferralList) have none and show under their own names. New members placed after
        /// ReferralList keep all existing numbers.
        /// </summary>
        public enum ReportName
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("All MU Reports")]	//	All MU Reports
            AllMUReports,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("All Quality of Care Reports")]	//	All Quality of Care Reports
            AllQualityofCareReports,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("By Guarantor and Charge")]	//		By Guarantor and Charge
            ByGuarantorandCharge,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("By Insurance and Charge")]	//		By Insurance and Charge
            ByInsuranceandCharge,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Charge and Payment Analysis")]	//		Charge and Payment Analysis
            ChargeandPaymentAnalysis,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Charge Capture")]	//		Charge Capture
            ChargeCapture,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Invoice and Charges")]	//		Invoice and Charges
            InvoiceandCharges,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Invoice Status")]	//		Invoice Status
            InvoiceStatus,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Monthly Work RVUs")]	//		Monthly Work RVUs
            MonthlyWorkRVUs,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("New Ad Hoc Report")]	//		New Ad Hoc Report
            NewAdHocReport,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Patient Statement")]	//		Patient Statement
            PatientStatement,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Payer Mix")]	//		Payer Mix
            PayerMix,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Practice Summary")]	//		Practice Summary
            PracticeSummary,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Profit Center")]	//		Profit Center
            ProfitCenter,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Summary by Insurance Company")]	//		Summary by Insurance Company
            SummarybyInsuranceCompany,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Summary by Payments and Adjustments")]	//	Summary by Payments and Adjustments
            SummarybyPaymentsandAdjustments,
            /// <summary>
            /// These report names repeat a stem across programs with suffixes 1, 2 or none, so each
            /// is a separate member with its own number; a suffix digit is part of the name, not a
            /// value.
            /// </summary>
            MedicaidModStage2PatientElectronicAccess1,
            MedicaidModStage2PatientElectronicAccess2,
            ACITransitionProvidePatientAccess,
            ACITransitionPatientElectronicAccess2,
            MUACI2017PatientElectronicAccess1,
            MUACI2017PatientElectronicAccess2,
            ACI2018PatientElectronicAccess,
            ACI2018PatientElectronicAccess2,
            MU3PatientElectronicAccess,
            MU3PatientElectronicAccess2,
            Medicaid2017UseSecureElectronicMessaging,
            ACI2017UseSecureElectronicMessaging,
            ACIUseSecureElectronicMessaging,
            MUACI2017SecureMessaging,
            MU3UseSecureElectronicMessaging,
            ReferralList
        }

        public enum ReportPrintExportOption
        {
            Export,
            Print
        }
        public enum ReportTabType
        {
            HistoryTab,
            ResultsTab
        }
        /// <summary>
        /// Available is 0 and the default; the list is alphabetical, so Unoccupied (5) and
        /// Unavailable (4) sit apart from Occupied (3).
        /// </summary>
        public enum RoomStatus
        {
            Available,
            Dirty,
            Held,
            Occupied,
            Unavailable,
            Unoccupied
        }
        /// <summary>
        /// Each ...ID member comes directly after its partner, so it is one higher: OtherRooms 0
        /// and OtherRoomsID 1, PatientRoom 2 and PatientRoomID 3, WaitingRoom 4 and WaitingRoomID
        /// 5. Inserting a member between a pair changes that pattern.
        /// </summary>
        public enum RoomType
        {
            OtherRooms,
            OtherRoomsID,
            PatientRoom,
            PatientRoomID,
            WaitingRoom,
            WaitingRoomID
        }
        /// <summary>
        /// Completed is 0, Preliminary 1, Routine 2; an unassigned field reads as Completed.
        /// </summary>
        public enum RoutingStatusType
        {
            Completed,
            Preliminary,
            Routine
        }
        /// <summary>
        /// RuleAction holds 11 members, 0 to 10, and Forms is the only one without display text.
        /// Names shared with RuleActionOperation carry other numbers: CreateOrder is 4 here but 1
        /// there, so the cast (RuleActionOperation)RuleAction.CreateOrder gives Forms (4).
        /// </summary>
        public enum RuleAction
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Add Summary to Doc")]	//		Add Summary to Doc
            AddSummarytoDoc,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Add Template")]	//		Add Template
            AddTemplate,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("CheckOut Action")]	//		CheckOut Action
            CheckOutAction,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Create Follow-Up")]	//		Create Follow-Up
            CreateFollowUp,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Create Order")]	//		Create Order
            CreateOrder,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Create Referral")]	//		Create Referral
            CreateReferral,
            Forms,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Message to Staff")]	//		Message to Staff
            MessagetoStaff,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Notify Patient")]	//		Notify Patient
            NotifyPatient,
            /// <summary>
            /// PrescriblanleRiation is spelled the same here, in RuleActionOperation and as the
            /// RuleActionAttribute prefix PrescriblanleRiation_Add; a rename has to touch all three
            /// for names to keep matching.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Prescribe Medication")]	//		Prescribe Medication
            PrescriblanleRiation,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Schedule Appointment")]	//		Schedule Appointment
            ScheduleAppointment
        }
        /// <summary>
        /// Members with an underscore pair a prefix with a detail, e.g.
        /// ScheduleAppointment_Description and ScheduleAppointment_TimeFrame. The prefixes
        /// CreateFollowup and MessageToStaff differ in letter case from RuleAction.CreateFollowUp
        /// and RuleAction.MessagetoStaff, so a case-sensitive comparison of prefix and RuleAction
        /// name does not match them. The comma after the last member is allowed by C#.
        /// </summary>
        public enum RuleActionAttribute
        {
            AddForm,
            AddTemplate_Add,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Check In")]	//		Check In
            CheckIn,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Check Out")]	//		Check Out
            CheckOut,
            CreateFollowup_Location,
            CreateFollowup_With,
            CreateReferral_Provider,
            CreateReferral_To,
            /// <summary>
            /// FollowUpTrackasorder and TrackAsOrder are distinct members with different values and
            /// display texts ("FollowUp-Track as order" and "Track As Order").
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("FollowUp-Track as order")]
            FollowUpTrackasorder,
            MessageToPatient,
            MessageToStaff_Message,
            Order_Add,
            PrescriblanleRiation_Add,
            ScheduleAppointment_Description,
            ScheduleAppointment_TimeFrame,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Track As Order")]	//		Track As Order
            TrackAsOrder,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("When an order is Created")]	//		When an order is Created
            WhenanorderisCreated,
        }
        /// <summary>
        /// CreateFollowUp, CreateOrder, CreateReferral, Forms and PrescriblanleRiation share names
        /// with RuleAction members but have different numbers, so convert between the two enums by
        /// name, not by value.
        /// </summary>
        public enum RuleActionOperation
        {
            CreateFollowUp,
            CreateOrder,
            CreateReferral,
            /// <summary>
            /// ExemptPatient and every later member except Forms and PrescriblanleRiation have no
            /// same-named RuleAction member, so Enum.TryParse into RuleAction returns false for
            /// them.
            /// </summary>
            ExemptPatient,
            Forms,
            Other,
            PatientAgrees,
            PatientDefers,
            PatientRefuses,
            Pending,
            PrescriblanleRiation,
            PreviouslySatisfied,
            ProviderDefers,
            ProviderWaives,
            SendMessageToPortal,
        }
        /// <summary>
        /// MessagetoStaff is 1 here and 7 in RuleAction. Others is plural while RuleActionOperation
        /// has Other; because Enum.Parse matches whole names, "Other" does not parse into this
        /// enum.
        /// </summary>
        public enum RuleActionOperationReason
        {
            MessagetoPatient,
            MessagetoStaff,
            Others,
        }
        /// <summary>
        /// Organization is 0 and the default; Provider and Specialty are 1 and 2.
        /// </summary>
        public enum RuleActionReferralType
        {
            Organization,
            Provider,
            Specialty,
        }
        /// <summary>
        /// Names shared with ReportCriterion carry different numbers: Age is 1 here but 2 there,
        /// because ReportCriterion starts with two "#" entries. Convert between the two by name,
        /// not by cast.
        /// </summary>
        public enum RuleCriterion
        {
            Adult,
            Age,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Age at Admission")]	//		Age at Admission
            AgeatAdmission,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Age at Procedure")]	//		Age at Procedure
            AgeatProcedure,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Age when given")]	//		Age when given
            Agewhengiven,
            Alcohol,
            AlcoholFrequencyUse,
            AlcoholHowMuch,
            Allergies,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Approximate Date of Diagnosis")]	//		Approximate Date of Diagnosis
            ApproximateDateofDiagnosis,
            BMI,
            Child,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Date of Admission")]	//		Date of Admission
            DateofAdmission,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Date of Discharge")]	//		Date of Discharge
            DateofDischarge,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Date of Immunization")]	//		Date of Immunization
            DateofImmunization,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Date of Result")]	//		Date of Result
            DateofResult,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Days since Last Dose")]	//		Days since Last Dose
            DayssinceLastDose,
            Diagnosis,
            Diastolic,
            Dosage,
            Dose,
            Gender,
            Habits,
            Height,
            Immunizations,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Last visit date")]	//		Last visit date
            Lastvisitdate,
            Medication,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Occupation/Industry")]	//		Occupation/Industry
            OccupationIndustry,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Other Tobacco")]	//		Other Tobacco
            OtherTobacco,
            OtherTobaccoFrequencyUse,
            OtherTobaccoHowMuch,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Pack/Years")]	//		Pack/Years
            PackYears,
            /// <summary>
            /// These display texts keep the underscore and the prefix of the member name, e.g.
            /// "PastMedicalHistory_Date of Diagnosis", unlike the other display texts in this file,
            /// which use plain words.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PastMedicalHistory_Date of Diagnosis")]	//		PastMedicalHistory_Date of Diagnosis
            PastMedicalHistory_DateofDiagnosis,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("ProblemList_Date of Diagnosis")]	//		ProblemList_Date of Diagnosis
            ProblemList_DateofDiagnosis,
            Procedure,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Procedure_Date of procedure")]	//		Procedure_Date of procedure
            Procedure_Dateofprocedure,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Relative/Relation")]	//		Relative/Relation
            RelativeRelation,
            Surgeries,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("SurgicalHistory_Date of procedure")]	//		SurgicalHistory_Date of procedure
            SurgicalHistory_Dateofprocedure,
            Systolic,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Type of Tobacco")]	//		Type of Tobacco
            TypeofTobacco,
            Weight
        }
        /// <summary>
        /// CriteriaSetList is 0 and DateTime 1. The member DateTime is referenced as
        /// RuleDataType.DateTime and does not hide System.DateTime elsewhere in the class.
        /// </summary>
        public enum RuleDataType
        {
            CriteriaSetList,
            DateTime
        }
    }
}
