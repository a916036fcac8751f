namespace AppService.Core.Models.Security
{
    public enum AdUserStatus
    {
        Error,
        Invalid,
        Success,
        Valid
    }

    public enum ContextType
    {
        Domain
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

    public enum TokenType
    {
        None,
        AccessCode,
        Admin,
        AdministratorToken,
        All,
        AppserviceLogin,
        Basic,
        Bearer,
        BearerIssuedByDirect,
        Bo,
        Client,
        ClientExternal,
        ClientId,
        ConfidentialClient,
        Desktop,
        Dralano,
        EClinicalWorks,
        FacilityPortal,
        FacilityPortalAppToken,
        FacilityPortalSettingsToken,
        FacilityPortalUser,
        Frw,
        GreetingToken,
        IntegrationPartner,
        InternalToken,
        LoggedInToken,
        MachineAccount,
        MobileAPIAccess,
        PartnerAccess,
        Patient,
        PatientPortalLogin,
        PatientPortalToken,
        PayStatementAccess,
        PortalUser,
        Provider,
        ProviderApi,
        SF,
        SP,
        Service,
        ServiceExternal,
        ServiceTokenType,
        ShareLink,
        TelehealthAccess,
        TelehealthToken,
        TerminalToken,
        Token,
        Unauthorized,
        User,
        UserTokenType,
        Userinformation,
        VendorToken
    }
}
