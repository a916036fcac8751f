/*
 * Security enums. The first three count up from zero, so their first member is the default;
 * TokenType gives each token kind its own bit and defines groups as unions of those bits.
 */
namespace AppService.Core.Models.Security
{
    public enum AdUserStatus
    {
        Error,
        Invalid,
        Success,
        /// <summary>
        /// Valid is an alias of Success (value 2), so the two compare equal and ToString on that
        /// value may give either name.
        /// </summary>
        Valid = Success
    }

    public enum DralanoUserType
    {
        None,
        Unknown,
        Admin,
        Facility,
        FacilityPortalUser,
        IntegrationPartner,
        Parent,
        Patient,
        PatientPortalUser,
        Provider,
        User
    }

    public enum SecurityConstants
    {
        Icd10User,
        IsProvider
    }

    /// <summary>
    /// The kind of a JSON web token; endpoints allow a set of kinds (TokenTypeAttribute.AllowedTokens).
    /// </summary>
    [System.Flags]
    public enum TokenType : long
    {
        None = 0,
        /// <summary>
        /// Shifts use 1L so that bits 31 and up fit: with an int 1, 1 &lt;&lt; 32 would wrap to 1
        /// because the shift count is masked to five bits.
        /// </summary>
        AccessCode = 1L << 0,
        Admin = 1L << 1,
        AdministratorToken = 1L << 2,
        AppserviceLogin = 1L << 3,
        Basic = 1L << 4,
        Bearer = 1L << 5,
        BearerIssuedByDirect = 1L << 6,
        Bo = 1L << 7,
        Client = 1L << 8,
        ClientExternal = 1L << 9,
        ClientId = 1L << 10,
        ConfidentialClient = 1L << 11,
        Desktop = 1L << 12,
        /// <summary>
        /// Dralano may name UserTokenType before its declaration, which C# allows as long as no
        /// cycle forms; it expands to Service, Desktop, VendorToken and TerminalToken, value
        /// 586263040000.
        /// </summary>
        Dralano = UserTokenType, // the web client's users, as DralanoControllerBase takes them
        EClinicalWorks = 1L << 14,
        FacilityPortal = 1L << 15,
        FacilityPortalSettingsToken = 1L << 16,
        Frw = 1L << 17,
        IntegrationPartner = 1L << 18,
        InternalToken = 1L << 19,
        MachineAccount = 1L << 21,
        MobileAPIAccess = 1L << 22,
        PartnerAccess = 1L << 23,
        PatientPortalLogin = 1L << 24,
        PayStatementAccess = 1L << 25,
        PortalUser = 1L << 26,
        Provider = 1L << 27,
        ProviderApi = 1L << 28,
        SF = 1L << 29,
        SP = 1L << 30,
        Service = 1L << 31,
        ServiceExternal = 1L << 32,
        ShareLink = 1L << 33,
        TelehealthAccess = 1L << 34,
        TerminalToken = 1L << 35,
        Token = 1L << 36,
        Unauthorized = 1L << 37,
        Userinformation = 1L << 38,
        VendorToken = 1L << 39,
        Pin = 1L << 40,

        // Groups: the token kinds the logins issue, as the endpoints name them.
        FacilityPortalAppToken = FacilityPortal,
        FacilityPortalUser = FacilityPortal,
        GreetingToken = PayStatementAccess,
        /// <summary>
        /// Patient is PatientPortalLogin (bit 24) with MobileAPIAccess (bit 22): 16777216 + 4194304
        /// = 20971520.
        /// </summary>
        Patient = PatientPortalLogin | MobileAPIAccess,
        PatientPortalToken = PatientPortalLogin,
        ServiceTokenType = PartnerAccess,
        TelehealthToken = TelehealthAccess,
        User = Service | Desktop,
        UserTokenType = User | VendorToken | TerminalToken,
        LoggedInToken = UserTokenType, // a signed-on user's token (the pharmacy import's)
        /// <summary>
        /// All sets all 64 bits, Unauthorized included.
        /// </summary>
        All = ~0L
    }
}
