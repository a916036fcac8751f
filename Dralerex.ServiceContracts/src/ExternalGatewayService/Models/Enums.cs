using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    /// <summary>
    /// Defines direct message types.
    /// </summary>
    [DataContract]
    public enum MessageSystemType
    {
        /// <summary>
        /// No message system type defined
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Direct e2e
        /// </summary>
        [EnumMember]
        E2E = 1,

        /// <summary>
        /// Direct n2n
        /// </summary>
        [EnumMember]
        Net2Net = 2,

        /// <summary>
        /// Direct
        /// </summary>
        [EnumMember]
        Direct = 3,

        /// <summary>
        /// Direct p2p
        /// </summary>
        [EnumMember]
        P2P = 4,

        /// <summary>
        /// Updox
        /// </summary>
        [EnumMember]
        Updox = 5,
    }

    /// <summary>
    /// Defines status values after registering a user at the colo.
    /// </summary>
    [DataContract]
    public enum SecureMessageColoRegistrationStatus
    {
        /// <summary>
        ///  Colo registration status defined.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Colo registration Approved.
        /// </summary>
        [EnumMember]
        Approved = 1,

        /// <summary>
        /// Colo registration Denied.
        /// </summary>
        [EnumMember]
        Denied = 2,

        /// <summary>
        /// Colo registration error.
        /// </summary>
        [EnumMember]
        Error = 3,

        /// <summary>
        /// Colo registration success.
        /// </summary>
        [EnumMember]
        Success = 4,

        /// <summary>
        /// Colo registration failure.
        /// </summary>
        [EnumMember]
        Failure = 5,

        /// <summary>
        /// Colo registration duplicate.
        /// </summary>
        [EnumMember]
        Duplicate = 6
    }

    [DataContract]
    public enum SecureMessageLogType
    {
        /// <summary>
        /// None.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Standard.
        /// </summary>
        [EnumMember]
        Standard = 1,

        /// <summary>
        /// Status.
        /// </summary>
        [EnumMember]
        Status = 2,

        /// <summary>
        /// Maintenance.
        /// </summary>
        [EnumMember]
        Maintenance = 3,

        /// <summary>
        /// Registration.
        /// </summary>
        [EnumMember]
        Registration = 4,

        /// <summary>
        /// Test.
        /// </summary>
        [EnumMember]
        Test = 5
    }

    /// <summary>
    /// Defines status values after registering a user.
    /// </summary>
    [DataContract]
    public enum SecureMessageRegistrationStatus
    {
        /// <summary>
        /// Colo registration status Unknown
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Colo registration access denied.
        /// </summary>
        [EnumMember]
        AccessDenied = 1,

        /// <summary>
        /// Colo registration already exists.
        /// </summary>
        [EnumMember]
        AlreadyExists = 2,

        /// <summary>
        /// Colo registration error.
        /// </summary>
        [EnumMember]
        Error = 3,

        /// <summary>
        /// Colo registration success.
        /// </summary>
        [EnumMember]
        Success = 4,
    }

    /// <summary>
    /// Defines recognized response status values.
    /// </summary>
    [DataContract]
    public enum SecureMessageResponseStatus
    {
        /// <summary>
        /// None.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Still processing message.
        /// </summary>
        [EnumMember]
        InProcess = 1,

        /// <summary>
        /// Message delivered.
        /// </summary>
        [EnumMember]
        Delivered = 2,

        /// <summary>
        /// Communication problem.
        /// CommunicationProblem = 3 (retired)
        /// </summary>
        [EnumMember]
        CommunicationProblem = 4,

        /// <summary>
        /// Message rejected because recipient is unknown.
        /// </summary>
        [EnumMember]
        UnknownRecipient = 5,

        /// <summary>
        /// Internal system error.
        /// </summary>
        [EnumMember]
        SystemError = 6,

        /// <summary>
        /// Message rejected.
        /// </summary>
        [EnumMember]
        Rejected = 7,

        [EnumMember]
        ReceiverSystemError = 8,
    }
}
