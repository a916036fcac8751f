/*
 * Defines named code sets as enums nested in the static class CodeMapName. Every member has an
 * explicit integer: each set starts at 0 and rises by one with no gaps. Members whose display text
 * cannot be an identifier, because it holds spaces, hyphens, slashes, colons or other symbols,
 * carry an ActualName attribute with that text, which is why the attributes namespace is imported.
 * Most sets list their members alphabetically. Some sets end with members placed after the
 * alphabetical run at the next free value, so the earlier numbers stay as they are. Nothing here
 * holds state or runs code; every type is a set of constants.
 */
using Dralerex.ServiceContracts.CodeMaps.Attributes;

namespace Dralerex.ServiceContracts.CodeMaps {
    public static partial class CodeMapName {
        /// <summary>
        /// AllAppointments holds 0, so default(Appointmentpreference), and any field of this type
        /// that is never assigned, reads as AllAppointments. The same holds for every enum here:
        /// the member numbered 0 is the default value.
        /// </summary>
        public enum Appointmentpreference
        {
            [ActualName("All Appointments")]
    AllAppointments = 0,
            [ActualName("Appointments Only")]
    AppointmentsOnly = 1,
            [ActualName("No Web Appointments")]
    NoWebAppointments = 2,
            [ActualName("Waitlist Only")]
    WaitlistOnly = 3
        }
        /// <summary>
        /// Allactions at 0 is the only member here with an ActualName. The six one-word actions
        /// follow alphabetically, from Create at 1 to Update at 6.
        /// </summary>
        public enum AuditActionType
        {
            [ActualName("All actions")]
    Allactions = 0,
    Create = 1,
    Delete = 2,
    Export = 3,
    Print = 4,
    Read = 5,
    Update = 6
        }
        /// <summary>
        /// Fifty-six modules are numbered 0 to 55. The members up to VisitSummary at 54 are largely
        /// alphabetical, and CaseManager sits after them at 55. Giving a new module 56 leaves every
        /// existing number where it is.
        /// </summary>
        public enum AuditModule
        {
            [ActualName("Administered Drug Manager")]
    AdministeredDrugManager = 0,
            [ActualName("Audits & Logs")]
    AuditsLogs = 1,
    Billing = 2,
            [ActualName("Care Plan")]
    CarePlan = 3,
            [ActualName("Care Team")]
    CareTeam = 4,
    Chart = 5,
            [ActualName("Chart Note")]
    ChartNote = 6,
            [ActualName("Chart Note Type")]
    ChartNoteType = 7,
    ChartNotzenmeRiaArt = 8,
            [ActualName("Check In/Out")]
    CheckInOut = 9,
            /// <summary>
            /// The Demographics texts join their two parts with a hyphen and no spaces. The member
            /// names drop the hyphen, so only the ActualName keeps the separator.
            /// </summary>
            [ActualName("Demographics-Address")]
    DemographicsAddress = 10,
            [ActualName("Demographics-ClinicalStaff")]
    DemographicsClinicalStaff = 11,
            [ActualName("Demographics-EmailAddress")]
    DemographicsEmailAddress = 12,
            [ActualName("Demographics-Employee")]
    DemographicsEmployee = 13,
            [ActualName("Demographics-Entity")]
    DemographicsEntity = 14,
            [ActualName("Demographics-ExternalMedicalFacility")]
    DemographicsExternalMedicalFacility = 15,
            [ActualName("Demographics-FaceSheet")]
    DemographicsFaceSheet = 16,
            [ActualName("Demographics-Guarantor")]
    DemographicsGuarantor = 17,
            [ActualName("Demographics-HealthCareWorker")]
    DemographicsHealthCareWorker = 18,
            [ActualName("Demographics-InsuranceCompany")]
    DemographicsInsuranceCompany = 19,
            [ActualName("Demographics-InternalMedicalFacility")]
    DemographicsInternalMedicalFacility = 20,
            [ActualName("Demographics-Laboratory")]
    DemographicsLaboratory = 21,
            [ActualName("Demographics-MedicalFacility")]
    DemographicsMedicalFacility = 22,
            [ActualName("Demographics-Organization")]
    DemographicsOrganization = 23,
            [ActualName("Demographics-Patient")]
    DemographicsPatient = 24,
            [ActualName("Demographics-Person")]
    DemographicsPerson = 25,
            [ActualName("Demographics-Pharmacy")]
    DemographicsPharmacy = 26,
            [ActualName("Demographics-Phone")]
    DemographicsPhone = 27,
            [ActualName("Demographics-Provider")]
    DemographicsProvider = 28,
            [ActualName("Demographics-Race")]
    DemographicsRace = 29,
            [ActualName("e-Rx Admin")]
    eRxAdmin = 30,
            [ActualName("Errors and Alerts")]
    ErrorsandAlerts = 31,
            [ActualName("Facility Documents")]
    FacilityDocuments = 32,
            [ActualName("Health Summary")]
    HealthSummary = 33,
            /// <summary>
            /// This text has spaces around its hyphen, while the next one, 'Health
            /// Summary-PastMedicalHistory', has none. Both member names drop the hyphen, so only
            /// the ActualName strings show the difference.
            /// </summary>
            [ActualName("Health Summary - Comments")]
    HealthSummaryComments = 34,
            [ActualName("Health Summary-PastMedicalHistory")]
    HealthSummaryPastMedicalHistory = 35,
            /// <summary>
            /// The three immunization-consent members differ only in the text after the arrow.
            /// '[Blank]' is part of this ActualName string, and the member name reduces it to
            /// Blank.
            /// </summary>
            [ActualName("Imm Consent -> [Blank]")]
    ImmConsentBlank = 36,
            [ActualName("Imm Consent -> Opt In")]
    ImmConsentOptIn = 37,
            [ActualName("Imm Consent -> Opt Out")]
    ImmConsentOptOut = 38,
    Messaging = 39,
            [ActualName("Messaging-Direct")]
    MessagingDirect = 40,
    Orders = 41,
            [ActualName("Patient Documents")]
    PatientDocuments = 42,
            [ActualName("Patient Printouts")]
    PatientPrintouts = 43,
            [ActualName("Patient Representative")]
    PatientRepresentative = 44,
    PatientPortal = 45,
    Reports = 46,
            /// <summary>
            /// The two rule-activation members share everything up to the ' - ' separator. The
            /// identifiers keep both halves, so the two values stay distinct.
            /// </summary>
            [ActualName("Rule Activation Tracking - Always Enabled")]
    RuleActivationTrackingAlwaysEnabled = 47,
            [ActualName("Rule Activation Tracking - Audit Logs")]
    RuleActivationTrackingAuditLogs = 48,
    Rules = 49,
    Schedule = 50,
            [ActualName("Send Rx")]
    SendRx = 51,
    Security = 52,
            [ActualName("Tracking Board")]
    TrackingBoard = 53,
            [ActualName("Visit Summary")]
    VisitSummary = 54,
            [ActualName("Case Manager")]
    CaseManager = 55
        }
        /// <summary>
        /// Fifteen login and account events are numbered 0 to 14. The six FailedLogin members, 5 to
        /// 10, share the 'Failed Login' text, and the part after the slash in each ActualName names
        /// the variant.
        /// </summary>
        public enum AuditTypes
        {
            [ActualName("Account Auto Unlocked")]
    AccountAutoUnlocked = 0,
            [ActualName("Account Locked")]
    AccountLocked = 1,
            [ActualName("Account Manual Unlocked")]
    AccountManualUnlocked = 2,
            [ActualName("Administrator Password Reset")]
    AdministratorPasswordReset = 3,
            [ActualName("EULA Accepted")]
    EULAAccepted = 4,
            [ActualName("Failed Login")]
    FailedLogin = 5,
            [ActualName("Failed Login/Account Is Locked")]
    FailedLoginAccountIsLocked = 6,
            [ActualName("Failed Login/Captcha Required")]
    FailedLoginCaptchaRequired = 7,
            [ActualName("Failed Login/Invalid Group")]
    FailedLoginInvalidGroup = 8,
            [ActualName("Failed Login/IP Flood")]
    FailedLoginIPFlood = 9,
            [ActualName("Failed Login/Unactivated Account")]
    FailedLoginUnactivatedAccount = 10,
            [ActualName("Login Activated")]
    LoginActivated = 11,
            [ActualName("Password Reset")]
    PasswordReset = 12,
            [ActualName("Password Reset Requested")]
    PasswordResetRequested = 13,
            [ActualName("Successful Login")]
    SuccessfulLogin = 14
        }
        /// <summary>
        /// Only DRALEREX and TEMPCONTENT carry an ActualName. DRALEREX's text is the same as its
        /// member name.
        /// </summary>
        public enum AuthoringEntity
        {
    /// <summary>
    /// Customer holds 0, so it is the default value of AuthoringEntity.
    /// </summary>
    Customer = 0,
    DUMMY = 1,
            [ActualName("DRALEREX")]
    DRALEREX = 2,
    Enterprise = 3,
    INTERNAL = 4,
            [ActualName("TEMP CONTENT")]
    TEMPCONTENT = 5
        }
        /// <summary>
        /// Not holds 0, so a field of this type that is never assigned reads as Not, rather than as
        /// Notapplicable (1) or Yes (2).
        /// </summary>
        public enum BenefitAssignmentCertification
        {
    Not = 0,
            [ActualName("Not applicable")]
    Notapplicable = 1,
    Yes = 2
        }
        public enum BillCommentType
        {
    FaxComments = 0,
    Hold = 1,
    InvoiceTitles = 2,
    Other = 3,
    ReferralAuthorization = 4,
    StatementComments = 5
        }
        /// <summary>
        /// Members 0 to 12 run alphabetically and carry no ActualName. The six EobResolve members
        /// follow at 13 to 18 and are the only ones with one.
        /// </summary>
        public enum BillPreference
        {
    AnesthesiaConversionFactor = 0,
    AutoCreateInvoiceOnNoteSignOff = 1,
    AutoDownloadERAs = 2,
    AutoGenerateQueuedClaims = 3,
    AutoPostERAPayments = 4,
    AutoTransmitClaims = 5,
    DefaultOfficeFeeSchedule = 6,
    FailedERAMessagesRecipients = 7,
    FeeScheduleConversionFactor = 8,
    MalpracticeGPCI = 9,
    PatientDemographicsReferral = 10,
    PracticeExpenseGPCI = 11,
    WorkGPCI = 12,
            /// <summary>
            /// The EobResolve texts, such as 'API Key' and 'SFTP Password', leave out the
            /// EobResolve prefix. The text alone therefore does not show which group a member
            /// belongs to; the identifier and the number do. The next free value in this set is 19.
            /// </summary>
            [ActualName("API Key")]
    EobResolveAPIKey = 13,
            [ActualName("API User Name")]
    EobResolveAPIUserName = 14,
            [ActualName("API Password")]
    EobResolveAPIPassword = 15,
            [ActualName("SFTP User Name")]
    EobResolveSFTPUserName = 16,
            [ActualName("SFTP Password")]
    EobResolveSFTPPassword = 17,
            [ActualName("Error Notification Users")]
    EobResolveErrorNotificationUsers = 18
        }
        public enum BillPrintStatementReturnFacilityAddress
        {
    PrintStmtReturnFacilityInfo = 0,
    StmtReturnFacilityAndAddr = 1
        }
        /// <summary>
        /// The members are numbered alphabetically, so their numbers do not follow insurance order.
        /// Fourthorgreater is 1, which is less than Primary at 2, Secondary at 3 and Tertiary at 4.
        /// All holds 0 and is the default.
        /// </summary>
        public enum BillingReportInsuranceOrderOption
        {
    All = 0,
            [ActualName("Fourth or greater")]
    Fourthorgreater = 1,
    Primary = 2,
    Secondary = 3,
    Tertiary = 4
        }
        public enum BillingReportSortByOption
        {
    Balance = 0,
            [ActualName("Date of Service")]
    DateofService = 1,
            [ActualName("Invoice Number")]
    InvoiceNumber = 2,
            [ActualName("Patient Name")]
    PatientName = 3
        }
        /// <summary>
        /// Unknown is 2, not 0, so default(BirthSex), and any field of this type that is never
        /// assigned, reads as Female.
        /// </summary>
        public enum BirthSex
        {
    Female = 0,
    Male = 1,
    Unknown = 2
        }
        /// <summary>
        /// The three blood pressure sets use upper-case identifiers with underscores and no
        /// ActualName. Each starts at 0 with its alphabetically first member, so ADULT, LYING and
        /// LEFT_ARM are the defaults.
        /// </summary>
        public enum BloodPressureCuffSizes
        {
    ADULT = 0,
    ADULT_THIGH = 1,
    CHILD_PED = 2,
    INFANT = 3,
    LARGE_ADULT = 4,
    SMALL_ADULT = 5
        }
        public enum BloodPressurePosition
        {
    LYING = 0,
    LYING_LEFT = 1,
    LYING_RIGHT = 2,
    SITTING = 3,
    STANDING = 4
        }
        public enum BloodPressureSiteTaken
        {
    LEFT_ARM = 0,
    LEFT_THIGH = 1,
    RIGHT_ARM = 2,
    RIGHT_THIGH = 3
        }
        /// <summary>
        /// This set, like CallerLoginID, ClaimBatchStatus, ContentFlowsheets and CountryCode, has a
        /// single member at 0. C# still lets any other integer be cast to the type without error,
        /// and the result is a value with no name.
        /// </summary>
        public enum CPTCodes
        {
    TBSkinTest = 0
        }
        public enum CallerLoginID
        {
    LoginID = 0
        }
        public enum CardType
        {
            [ActualName("American Express")]
    AmericanExpress = 0,
    Discover = 1,
    Mastercard = 2,
    VISA = 3
        }
        /// <summary>
        /// These four members are not alphabetical: HealthConcerns is 2 and HealthStatus is 3,
        /// after Interventions at 1.
        /// </summary>
        public enum CarePlanTemplates
        {
    Goals = 0,
    Interventions = 1,
    HealthConcerns = 2,
    HealthStatus = 3
        }
        /// <summary>
        /// The ActualName texts here hold colons and slashes, which identifiers cannot. The member
        /// names spell a slash as OR, as in NewORTemporary for 'New/temporary', and drop the
        /// colons.
        /// </summary>
        public enum CaseDisposition
        {
            [ActualName("Care Transfer")]
    CareTransfer = 0,
            [ActualName("Closed/Discharged: First Aid Only")]
    ClosedORDischargedFirstAidOnly = 1,
            [ActualName("Closed: Cured")]
    ClosedCured = 2,
            [ActualName("Closed: Permanent and Stationary - No future med")]
    ClosedPermanentAndStationaryNoFuturzenmeRia = 3,
            [ActualName("Closed: Permanent and Stationary - Future med")]
    ClosedPermanentAndStationaryFuturzenmeRia = 4,
    Delayed = 5,
            [ActualName("New/temporary")]
    NewORTemporary = 6,
            [ActualName("Open/Active")]
    OpenORActive = 7,
    Other = 8
        }
        /// <summary>
        /// BehavioralHealth at 7 follows WorkersComp outside the alphabetical run, so 0 to 6 keep
        /// their alphabetical places.
        /// </summary>
        public enum CaseType
        {
            [ActualName("Clinical Research")]
    ClinicalResearch = 0,
            [ActualName("Clinical Trial")]
    ClinicalTrial = 1,
    General = 2,
    HIPAA = 3,
    Medicare = 4,
            [ActualName("Motor Vehicle Accident")]
    MotorVehicleAccident = 5,
            [ActualName("Workers Comp")]
    WorkersComp = 6,
            [ActualName("Behavioral Health")]
    BehavioralHealth = 7
        }
        public enum ChargeReportGroupingOptions
        {
            [ActualName("By Charges and Insurance")]
    ByChargesandInsurance = 0,
            [ActualName("By Charges and Provider")]
    ByChargesandProvider = 1,
            [ActualName("By Insurance and Charges")]
    ByInsuranceandCharges = 2,
            [ActualName("By Provider and Charges")]
    ByProviderandCharges = 3
        }
        public enum ChartNoteEMServiceCategory
        {
    EstablishedPatient = 0,
    NewPatient = 1
        }
        /// <summary>
        /// The twenty-three section kinds, 0 to 22, are in alphabetical order, which puts EAndM at
        /// 5, HPI at 9 and Vitals at 22.
        /// </summary>
        public enum ChartNoteSectionType
        {
    Addenda = 0,
    Assessment = 1,
    ChargeCapture = 2,
    ChiefComplaint = 3,
    Discussion = 4,
    EAndM = 5,
    Exam = 6,
    FollowUp = 7,
    HealthSummary = 8,
    HPI = 9,
    Medications = 10,
    Notation = 11,
    Notes = 12,
    Orders = 13,
    PatientEducation = 14,
    Plan = 15,
    Procedures = 16,
    Recommendations = 17,
    Referral = 18,
    Result = 19,
    ROS = 20,
    TestResults = 21,
    Vitals = 22
        }
        /// <summary>
        /// Hold holds 0, so a status that is never set reads as Hold, not as Unsigned at 4.
        /// </summary>
        public enum ChartNoteStatus
        {
    Hold = 0,
    MissingRequirements = 1,
    Pending2ndSignature = 2,
    Signed = 3,
    Unsigned = 4
        }
        public enum ChartNoteType
        {
    Communication = 0,
    Documentation = 1,
    Encounter = 2,
    Notation = 3,
    Procedure = 4
        }
        /// <summary>
        /// CPTCodeNotLinkedToICD (3) and CPTCodeNotLinkedToICD10 (4) are separate values. A
        /// comparison against one of them does not match the other.
        /// </summary>
        public enum ChartNoteValidations
        {
    AdministeredDrugMissingDetails = 0,
    AdministeredDrugNotLinked = 1,
    AssessmentNotLinkedToICD10 = 2,
    CPTCodeNotLinkedToICD = 3,
    CPTCodeNotLinkedToICD10 = 4,
    EMCodeNotLinked = 5,
    MaxICDCodes = 6,
    MissingAssessment = 7,
    MissingChiefComplaint = 8,
    MissingEMCode = 9,
    MissingEMServiceCategory = 10,
    MissingFollowUpWith = 11,
    MissingImmunizationDetails = 12,
    MissingNDCCode = 13,
    MissingReferralTo = 14,
    NonBillableICDCode = 15,
    OrderNotLinked = 16,
    QueuedMedication = 17,
    ReadyToBillUnchecked = 18,
    TemplateRequiredField = 19
        }
        public enum ChartTemplateType
        {
    ASSESSMENTSECTION = 0,
    CCSECTION = 1,
    HPISECTION = 2,
    HPPROGRESSNOTE = 3,
    ORDERSNOTE = 4,
    PESECTION = 5,
    PLANSECTION = 6,
    PROCEDURENOTE = 7,
    ROSSECTION = 8
        }
        /// <summary>
        /// The ActualName differs from the member name only by the slash between 'CheckIn' and
        /// 'Out'.
        /// </summary>
        public enum CheckInOutSplitterPreference
        {
            [ActualName("CheckIn/OutSplitterPostion")]
    CheckInOutSplitterPostion = 0
        }
        public enum ClaimBatchStatus
        {
    ReadyForTransmission = 0
        }
        /// <summary>
        /// Original holds 0, so a frequency that is never set reads as Original, not as Replacement
        /// or Void.
        /// </summary>
        public enum ClaimFrequency
        {
    Original = 0,
    Replacement = 1,
    Void = 2
        }
        public enum ClaimPayerClearinghouse
        {
    Gateway = 0,
    Navicure = 1
        }
        public enum ClearingHouseDetails
        {
    GatewayClaimFolder = 0,
    GatewayERAFolder = 1,
    GatewayPassword = 2,
    GatewayUserName = 3
        }
        /// <summary>
        /// Members 0 to 6, LPN through RN, run alphabetically. CMA at 7 through RT at 18 follow in
        /// an order that is not alphabetical. Because None is 4, the default value 0 is LPN, not
        /// None.
        /// </summary>
        public enum ClinicalStaffCertification
        {
    LPN = 0,
    LVN = 1,
    MA = 2,
            [ActualName("Med Tech")]
    MedTech = 3,
    None = 4,
    Other = 5,
    RN = 6,
    CMA = 7,
    CDE = 8,
    CLT = 9,
    CNA = 10,
    LD = 11,
    OT = 12,
    PA = 13,
            /// <summary>
            /// The hyphen in 'PA-C' cannot appear in an identifier, so the member is PAC. It stays
            /// distinct from PA at 13.
            /// </summary>
            [ActualName("PA-C")]
    PAC = 14,
    PT = 15,
    CA = 16,
            [ActualName("PT Tech")]
    PTTech = 17,
    RT = 18
        }
        /// <summary>
        /// ICD10 and ICD10CM, ICD9CM and ICD9, and SNOMED and SNOMEDCT are separate members with
        /// separate numbers. Only some carry an ActualName: ICD9CM (6) has 'ICD-9CM' while ICD9 (7)
        /// has none, and SNOMEDCT (13) has one while SNOMED (12) does not.
        /// </summary>
        public enum CodeSystem_OIDs
        {
            [ActualName("CPT-4")]
    CPT4 = 0,
    CVX = 1,
    DRALEREX_FDB = 2,
    HCPCS = 3,
            [ActualName("ICD-10")]
    ICD10 = 4,
            [ActualName("ICD-10CM")]
    ICD10CM = 5,
            [ActualName("ICD-9CM")]
    ICD9CM = 6,
    ICD9 = 7,
    LOINC = 8,
    MVX = 9,
            [ActualName("NDF-RT")]
    NDFRT = 10,
    RxNorm = 11,
    SNOMED = 12,
            [ActualName("SNOMED-CT")]
    SNOMEDCT = 13,
    UCUM = 14,
    UNII = 15
        }
        public enum CommonConceptTypes
        {
    CommonAllergies = 0,
    CommonDiagnoses = 1,
    CommonDirectives = 2,
    CommonModifierGroups = 3,
    CommonModifierValues = 4,
    CommonObservations = 5,
    CommonObservationValues = 6,
    CommonOrders = 7,
    CommonSymptoms = 8,
    CommonUnits = 9
        }
        public enum ComponentNormality
        {
    Abnormal = 0,
    Normal = 1,
            [ActualName("Not Applicable")]
    NotApplicable = 2
        }
        public enum ComponentType
        {
    Database = 0,
    MiddleTier = 1,
    PresentationLayer = 2,
    Service = 3
        }
        public enum ConceptDataType
        {
    FREE_TEXT = 0,
    LIST = 1,
    NUMERIC = 2
        }
        public enum ConceptLinkQualifier
        {
    MUTUALLY_EXCLUSIVE = 0
        }
        /// <summary>
        /// The members mix naming styles, as in HAS_GENERIC_DRUG_NAME_OF and Subset_SubsetMember,
        /// but they still form one alphabetical run from 0 to 25, ignoring case.
        /// </summary>
        public enum ConceptLinkType
        {
    ClinicalModifier = 0,
    ConceptAttributeDefaultValue = 1,
    ConceptPropertyValue = 2,
    ConceptToEandMBullet = 3,
    ConceptUnit = 4,
    DiagnosisOrder = 5,
    DirectiveValue = 6,
    EquipmentManufacturer = 7,
    GroupValue = 8,
    HAS_GENERIC_DRUG_NAME_OF = 9,
    ModifierValue = 10,
    ObservationAbnormalValue = 11,
    ObservationNormalValue = 12,
    ObservationPhysicalExam = 13,
    ObservationValue = 14,
    OrderObservation = 15,
    OrderToBundledOrder = 16,
    PanelOrder = 17,
    ParentChild = 18,
    PresumedImmunityDiagnosis = 19,
    ProcedureToBodyLocation = 20,
    ProcedureToRoute = 21,
    ProtectedGroupValue = 22,
    Subset_SubsetMember = 23,
    SystemOfSymptom = 24,
    VaccineToVaccinationGroup = 25
        }
        public enum ConceptStatus
        {
    Active = 0,
    IC10BasedConcept = 1,
    ICD9BasedConcept = 2,
    SnomedBracketed = 3,
    SnomedLimited = 4,
    SnomedMultiICD = 5,
    TemporaryICDBased = 6
        }
        public enum ConceptSynonymLink_QualifierSynonym
        {
    PrimitiveSupertype = 0,
    QualifierValue = 1
        }
        public enum ConceptType
        {
    AdvanceDirective = 0,
    Allergy = 1,
    ContentGroup = 2,
    Diagnosis = 3,
    Observation = 4,
    Order = 5,
    PostCoordinatedExpression = 6,
    ProtectedGroup = 7,
    Symptom = 8,
    UnitOfMeasure = 9,
    Value = 10,
    VocabularySubset = 11
        }
        /// <summary>
        /// These four members are not alphabetical, and only IMMUNIZATION is upper case. It holds 0
        /// and is the default value.
        /// </summary>
        public enum ConsentTypes
        {
    IMMUNIZATION = 0,
    HealthInformationSharing = 1,
    MedicationHistoryConsent = 2,
    PublicityConsent = 3
        }
        public enum ContentFlowsheets
        {
    AllResults = 0
        }
        public enum ControlType
        {
    CheckBoxMulti = 0,
    CheckBoxSingle = 1,
    RadioButton = 2
        }
        public enum CorrectionDefinition
        {
    City = 0,
            [ActualName("Insurance Company Name")]
    InsuranceCompanyName = 1,
    State = 2,
            [ActualName("Street Address")]
    StreetAddress = 3,
            [ActualName("Zip or Postal Code")]
    ZiporPostalCode = 4
        }
        public enum CostType
        {
            [ActualName("Facility RVU")]
    FacilityRVU = 0,
            [ActualName("Non-Facility RVU")]
    NonFacilityRVU = 1,
    PercentageOfDefaultFee = 2,
    RoundDownToNearest = 3,
    RoundToNearest = 4,
    RoundUpToNearest = 5
        }
        public enum CountryCode
        {
    USA = 0
        }
        /// <summary>
        /// 'Test / Lab Result (CPT/HCPCS)' holds spaces, slashes and parentheses. Its member name
        /// keeps only the letters.
        /// </summary>
        public enum CriteriaSet
        {
    ACO = 0,
    Allergens = 1,
            [ActualName("Chart Notes")]
    ChartNotes = 2,
    Demographics = 3,
    Diagnosis = 4,
            [ActualName("Family Medical History")]
    FamilyMedicalHistory = 5,
    Hospitalizations = 6,
    Immunizations = 7,
    Medication = 8,
            [ActualName("Past Problems")]
    PastProblems = 9,
            [ActualName("Problem List")]
    ProblemList = 10,
    Procedure = 11,
    ReportDemographics = 12,
            [ActualName("Social History")]
    SocialHistory = 13,
    Speciality = 14,
            [ActualName("Surgical History")]
    SurgicalHistory = 15,
            [ActualName("Test / Lab Result (CPT/HCPCS)")]
    TestLabResultCPTHCPCS = 16,
    Vitals = 17
        }
        public enum CustomConceptParent
        {
    CustomOrders = 0,
    CustomObservations = 1
        }
        /// <summary>
        /// The question mark belongs to the ActualName text of Spam; the identifier cannot hold it.
        /// </summary>
        public enum DaaSDocumentCategories
        {
    Rejected = 0,
            [ActualName("Spam?")]
    Spam = 1,
    Unknown = 2,
    Unreadable = 3
        }
        /// <summary>
        /// The Approx members sort first, at 0 to 3, so the numbers do not rise with precision.
        /// FullDateTime is 5 while Year is 8, so comparing numbers says nothing about which value
        /// is more precise.
        /// </summary>
        public enum DateTimePrecision
        {
    ApproxFullDate = 0,
    ApproxMonthYear = 1,
    ApproxTime = 2,
    ApproxYear = 3,
    FullDate = 4,
    FullDateTime = 5,
    MonthYear = 6,
    Time = 7,
    Year = 8
        }
        /// <summary>
        /// Inside CodeMapName, the simple name DayOfWeek means this nested enum, not
        /// System.DayOfWeek. Its members are alphabetical, so the numbers differ from the
        /// framework's: Sunday is 3 here but 0 in System.DayOfWeek. A cast through int maps by
        /// number, so (CodeMapName.DayOfWeek)(int)System.DayOfWeek.Sunday gives Friday.
        /// </summary>
        public enum DayOfWeek
        {
    Friday = 0,
    Monday = 1,
    Saturday = 2,
    Sunday = 3,
    Thursday = 4,
    Tuesday = 5,
    Wednesday = 6
        }
        public enum DeclineToAnswerChoices
        {
    DeclinedToCommunicableDiseaseHistory = 0,
    DeclinedToSubstanceAbuseHistory = 1,
    DeclineToMentalHealthRisk = 2
        }
        public enum DefaultFeeSchedule
        {
    FeeSchedulePreferenceID = 0
        }
        public enum DefaultFilingMethod
        {
    Electronic = 0,
    Paper = 1
        }
        public enum DefaultFilingType
        {
    Institutional = 0,
    Other = 1,
    Professional = 2
        }
        public enum DefaultHIPAAPreference
        {
    DefaultHIPAAPreferenceID = 0
        }
        public enum DefaultMessageRecipient
        {
    PortalMessagingDefaultRecipient = 0
        }
        public enum DefaultProcessingStatus
        {
            [ActualName("Crossed Over")]
    CrossedOver = 0,
    Filed = 1,
    Queued = 2
        }
        /// <summary>
        /// The three default reasons are numbered 0 to 2 alphabetically, so DenyMedication is the
        /// default value.
        /// </summary>
        public enum DefaultReasons
        {
    DenyMedication = 0,
    DiscontinulanleRiation = 1,
    IgnoreDrugInteractions = 2
        }
        public enum DemoAddressType
        {
    BILLINGADDRESS = 0,
    BUSINESS = 1,
    EMERGENCY = 2,
    HOME = 3
        }
        public enum DemographicEthnicities
        {
    Hispanic = 0,
    NotHispanic = 1
        }
        /// <summary>
        /// AmericanNative is 0 both here and in DemographicRacesToTransform, but every other number
        /// names a different member in each set. For example, 1 is Declined here and Black there,
        /// so a cast through int between the two sets changes meaning.
        /// </summary>
        public enum DemographicRaces
        {
    AmericanNative = 0,
    Declined = 1,
    SomeOtherRace = 2,
    Unavailable = 3
        }
        public enum DemographicRacesToTransform
        {
    AmericanNative = 0,
    Black = 1,
    PacificNative = 2,
    White = 3,
    Asian = 4,
    Other = 5
        }
        public enum DemographicsImageType
        {
    DriversLicenseBack = 0,
    DriversLicenseFront = 1,
    InsuranceCardBack = 2,
    InsuranceCardFront = 3,
    PatientPhoto = 4,
    PrescriptionCardBack = 5,
    PrescriptionCardFront = 6
        }
        public enum DeviceStatus
        {
    Active = 0,
    Inactive = 1
        }
        /// <summary>
        /// The five diagnosis group set kinds run alphabetically from CodeAlso at 0 to
        /// UseAdditionalCode at 4. ExcludesType1 and ExcludesType2 are separate values.
        /// </summary>
        public enum DiagnosisGroupSetType
        {
    CodeAlso = 0,
    CodeFirst = 1,
    ExcludesType1 = 2,
    ExcludesType2 = 3,
    UseAdditionalCode = 4
        }
        public enum DiagnosisGroupType
        {
    Category = 0,
    Diagnosis = 1,
    Group = 2
        }
        public enum DisplayLocation
        {
            [ActualName("Check In")]
    CheckIn = 0,
            [ActualName("Check Out")]
    CheckOut = 1,
            [ActualName("Clinical Reminder System")]
    ClinicalReminderSystem = 2,
            [ActualName("Tracking Board")]
    TrackingBoard = 3,
    WorkList = 4
        }
        public enum DisplayType
        {
    AgeSelection = 0,
    AlcoholHowmuchSelect = 1,
    CheckBoxList = 2,
    DatePicker = 3,
    Dropdown = 4,
    NumericTextBox = 5,
    OtherTobaccoSelect = 6,
    RadioButton = 7,
    TextBox = 8
        }
        /// <summary>
        /// Abnormal holds 0, so a normality status that is never set reads as Abnormal, not as
        /// Normal (2) or Unremarkable (3). The same happens with ComponentNormality, where Abnormal
        /// is also 0 and NotApplicable is 2.
        /// </summary>
        public enum DocumentNormalityStatus
        {
    Abnormal = 0,
    GrosslyAbnormal = 1,
    Normal = 2,
    Unremarkable = 3
        }
        public enum DocumentTypes
        {
    Daas = 0,
    Facility = 1,
    Patient = 2
        }
        /// <summary>
        /// Unknown is 3, so default(DrugCheckResponseSource) is the member at 0, not Unknown.
        /// LocalFailOverResponse (1) and LocalResponse (2) are separate values, so a test for one
        /// does not match the other.
        /// </summary>
        public enum DrugCheckResponseSource
        {
    DrFirstResponse = 0,
    LocalFailOverResponse = 1,
    LocalResponse = 2,
    Unknown = 3
        }
    }
}
