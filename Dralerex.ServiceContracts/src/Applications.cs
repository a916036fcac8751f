/*
 * Gives each application or service a fixed short number, and makes the set usable in WCF data
 * contracts and in .NET binary serialization. Every member carries [EnumMember] with no Value, so
 * the data contract serializer writes the member's name. Binary serialization and any stored
 * numbers use the member's value instead. Renaming a member or renumbering one therefore changes
 * what other parties read.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    /// <summary>
    /// [Serializable] covers binary serialization and [DataContract] makes the enum a data
    /// contract; the short base type limits values to -32768 through 32767.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum Applications : short
    {
        /// <summary>
        /// Zero is the default value of the type, so None is what an unset field reads as.
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        Razor = 1,
        [EnumMember]
        PatientPortal = 2,
        [EnumMember]
        RazorAdmin = 3,
        [EnumMember]
        EMRService = 4,
        [EnumMember]
        ClusterService = 5,
        [EnumMember]
        Login = 6,
        [EnumMember]
        DocumentService = 7,
        /// <summary>
        /// Numbering jumps from 7 to 11 here, so a cast of 8, 9 or 10 gives a value that names no
        /// member and that Enum.IsDefined rejects.
        /// </summary>
        [EnumMember]
        ScheduleRuleService = 11,
        [EnumMember]
        ExternalCommunicationService = 12,
        [EnumMember]
        LoggingService = 13,
        [EnumMember]
        MasterPatient = 14,
        [EnumMember]
        RuleExecutionService = 17,
        [EnumMember]
        InterfaceEngine = 19,
        [EnumMember]
        SureScriptsOutboundService = 21,
        [EnumMember]
        PortalAdmin = 23,
        [EnumMember]
        MasterReference = 24,
        [EnumMember]
        ACME = 25,
        [EnumMember]
        ContentRequestService = 28,
        [EnumMember]
        SureScripts = 30,
        [EnumMember]
        IntakeService = 31,
        [EnumMember]
        EDoctor = 35,
        [EnumMember]
        ExternalGatewayService = 36,
        [EnumMember]
        EDIService = 38,
        [EnumMember]
        EDIPollingService = 39,
        [EnumMember]
        SecureMessagingService = 40,
        [EnumMember]
        SecureMessagingIntake = 41,
        [EnumMember]
        SecureMessagingAdmin = 42,
        [EnumMember]
        PatientImporterService = 43,
        [EnumMember]
        MigrationDocumentProcessorService = 44,
        [EnumMember]
        EnterpriseConsole = 45,
        [EnumMember]
        AdminJobExecutor = 46,
        [EnumMember]
        Tracing = 47,
        [EnumMember]
        PatientMigrationService = 48,
        [EnumMember]
        FaxPollingService = 49,
        [EnumMember]
        Interfaces = 50,
        [EnumMember]
        Medicapedia = 51,
        [EnumMember]
        SOS = 52,
        [EnumMember]
        DaaSService = 55,
        [EnumMember]
        ClusterApi = 56,
        [EnumMember]
        PortalApi = 57,
        [EnumMember]
        ExternalCommunicationApi = 58,
        [EnumMember]
        Usage = 59,
        [EnumMember]
        Formulary = 60,
        [EnumMember]
        Insurance = 61,
        [EnumMember]
        PublicApi = 63,
        [EnumMember]
        VersionedInsurance = 64,
        [EnumMember]
        ContentRequest = 65,
        [EnumMember]
        CloudCustomerAPI = 66,
        [EnumMember]
        InterfaceRouting = 67,
        /// <summary>
        /// The serialized form is the member name exactly as written, so eRx must be sent with that
        /// casing.
        /// </summary>
        [EnumMember]
        eRx = 68,
        [EnumMember]
        eRxAuthorization = 69,
        [EnumMember]
        SureScriptsIntake = 70,
        [EnumMember]
        DocumentTransformer = 71,
        [EnumMember]
        eRxSupport = 73,
        [EnumMember]
        InterfaceProcessing = 75,
        [EnumMember]
        Cloverleaf = 76,
        [EnumMember]
        PlusWebsite = 85,
        [EnumMember]
        EobResolveQueueListener = 86,
        /// <summary>
        /// This value sits between its neighbours in declaration order only. Its number, not its
        /// position, identifies it.
        /// </summary>
        [EnumMember]
        CloverleafCCDA = 87,
        [EnumMember]
        CloverleafVXU = 88,
        [EnumMember]
        EnterpriseErx = 90,
        /// <summary>
        /// Numbered 89 although declared after EnterpriseErx at 90; Enum.GetValues returns values
        /// sorted by number, so there it comes before EnterpriseErx.
        /// </summary>
        [EnumMember]
        eRxShared = 89,
        [EnumMember]
        DrugApi = 91,
        [EnumMember]
        ErxDirectoryApi = 92,
        [EnumMember]
        HL7PlusLoader = 93,
        [EnumMember]
        ErxRoutingApi = 94,
        [EnumMember]
        ErxEligibilityApi = 97,
        [EnumMember]
        Reference = 98,
        [EnumMember]
        CcdaBulkExport = 99,
        /// <summary>
        /// The highest value in use is 100; a new member must take a number not already used here,
        /// or two names would stand for one value.
        /// </summary>
        [EnumMember]
        ErxMedHistoryApi = 100
    }
}
