/*
 * Declares the enums used by the directory service contracts: customer kinds, DrFirst and InfinID
 * statuses, license and LOA levels, message kinds, and phone qualifiers. It also declares three
 * [Flags] sets, registration intents, service levels and specialty types. In these, each member is
 * a separate power-of-two bit, so one value can hold several members at once. Where members carry
 * no explicit number they are numbered from 0 in declaration order. Uppercase members such as
 * ACTIVE and ENROLLED give exactly those texts from ToString and Enum.Parse.
 */
using System;

namespace Dralerex.ServiceContracts.ErxDirectoryApi
{
    public enum ApiVersion
    {
        v0 = 0,
        v1 = 1
    }

    public enum CustomerType
    {
        SolutionSeries = 1,
        SolutionSeriesPlus = 2,
        PracticePartner = 3,
        Medisoft = 4,
        Lytec = 5
    }

    public enum DirectoryMessageStatus
    {
        Success = 1,
        Failure = 2
    }

    public enum DrFirstGrantStatus
    {
        ACTIVE,
        INACTIVE
    }

    /// <summary>
    /// Implicit numbering: NOTENROLLED is 0 and DISABLED is 9. A member inserted in the middle
    /// renumbers every member after it.
    /// </summary>
    public enum DrFirstPrescriberStatus
    {
        NOTENROLLED,
        INVITED,
        INVITEFAILED,
        INVITEPENDING,
        IDPFAILED,
        IDPVERIFIED,
        TOKENBOUND,
        ENROLLED,
        NPINOTFOUND,
        DISABLED
    }

    public enum DrFirstReasonCode
    {
        Stolen,
        Canceled,
        Lost,
        Returned,
        Expired,
        TemporaryUnavailable,
        Unspecified
    }

    /// <summary>
    /// Single-letter members, with M at 0. This is a separate type from the eligibility Gender,
    /// which uses Male = 1 to Unknown = 3, so the two cannot be cast into each other by number.
    /// </summary>
    public enum Gender
    {
        M,
        F,
        U
    }

    public enum InfinIDStatus
    {
        NONE,
        INVITED,
        IDPFAILED,
        PENDINGVERIFICATION,
        IDPVERIFIED,
        REMOVED
    }

    public enum LicenseType
    {
        Idp = 1,
        Epcs = 2,
        Dex = 3
    }

    /// <summary>
    /// Values start at 2, so both the default 0 and the value 1 match no named level.
    /// </summary>
    public enum LoaLevel
    {
        InfinId = 2,
        EpcsGold = 3
    }

    public enum MessageType
    {
        AddPrescriber = 1,
        AddPrescriberLocation = 2,
        UpdatePrescriberLocation = 3,
        GetPrescriber = 4,
        PrescriberDirectoryDownload = 5,
        PharmacyDirectoryDownload = 6,
        Error = 7,
        Status = 8,
        UpdatePrescriber = 9,
        DeactivatePrescriber = 10
    }

    public enum NameSearchType
    {
        Contains,
        BeginsWith
    }

    public enum PhoneQualifierType
    {
        Unknown,
        Telephone,
        Fax,
        Work,
        Cellular,
        Beeper,
        Home,
        Night
    }

    /// <summary>
    /// The powers of two let intents combine, for example NewIdpInvite | NewEPCSInvite = 1 + 4 = 5.
    /// Use HasFlag or a bitwise AND to test for one intent.
    /// </summary>
    [Flags]
    public enum PrescriberRegistrationIntents
    {
        None = 0,
        NewIdpInvite = 1,
        NewSurescriptsRegistration = 2,
        NewEPCSInvite = 4,
        UpdateSurescriptsRegistration = 8,
        UpdateEPCSGrant = 16
    }

    /// <summary>
    /// Values are 0 and then 2 to 6. An integer 1 cast to this type gives an unnamed value.
    /// </summary>
    public enum RegistrationStatus
    {
        None = 0,
        Denied = 2,
        Error = 3,
        Success = 4,
        Failure = 5,
        Duplicate = 6
    }

    /// <summary>
    /// Each bit marks one service. For example, New | Refill | EPCS = 1 + 2 + 2048 = 2051. The bits
    /// 128 and 4096 have no members. The highest bit, LongTermCare = 2^23, still fits in an int.
    /// </summary>
    [Flags]
    public enum ServiceLevel
    {
        None = 0,
        New = 1,
        Refill = 2,
        Change = 4,
        Fill = 8,
        Cancel = 16,
        MedHistory = 32,
        Eligibility = 64,
        Resupply = 256,
        Census = 512,
        CCR = 1024,
        EPCS = 2048,
        IDProofSM = 8192,
        CIMessage = 16384,
        CIEvent = 32768,
        ePA = 65536,
        MedicationAdherence = 131072,
        HighRiskMedication = 262144,
        MissingMedication = 524288,
        RxFillIndicatorChange = 1048576,
        PatMedBenefitCheck = 2097152,
        SpecialtyPatientEnrollment = 4194304,
        LongTermCare = 8388608
    }

    /// <summary>
    /// This uses the same bit scheme as ServiceLevel but is a separate type. LongTermCare is 32
    /// here but 8388608 in ServiceLevel, so the two must not be cast into each other. For example,
    /// Retail | Compounding = 8 + 32768 = 32776.
    /// </summary>
    [Flags]
    public enum SpecialtyType
    {
        None = 0,
        MailOrder = 1,
        FaxPharmacySurescripts = 2,
        MedReconciliation = 4,
        Retail = 8,
        Specialty = 16,
        LongTermCare = 32,
        TwentyFourHourStore = 64,
        Doctor = 128,
        PA = 256,
        NP = 512,
        Resident = 1024,
        InStoreClinic = 2048,
        FaxPharmacyExternal = 8192,
        SupportsDigitalSignature = 16384,
        Compounding = 32768,
        InHouseDispensing = 65536
    }
}
