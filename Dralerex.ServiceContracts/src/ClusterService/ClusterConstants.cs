/*
 * Relative route template strings for the cluster service, grouped by region into service URLs,
 * OIDs, what's-new paging, credentials, login, API keys, customers, enterprises, portal, users,
 * customer interfaces and smoke tests. Placeholders use {name} syntax; some carry :int or :guid
 * route constraints, and one is a catch-all {*license}. No template starts with a slash. As const
 * strings, the values are compiled into every assembly that references them, so changing one
 * requires rebuilding those callers.
 */
namespace Dralerex.ServiceContracts.ClusterService
{
    public static class ClusterConstants
    {
        #region ServiceUrl Uri Templates

        /// <summary>
        /// The customer-scoped and unscoped forms share the urls/{applicationType} tail; neither
        /// placeholder has a constraint, so any segment text matches.
        /// </summary>
        public const string GetCustomerUrlUriTemplate = "customers/{customerId}/urls/{applicationType}";
        public const string GetUrlUriTemplate = "urls/{applicationType}";

        #endregion

        #region Sequence Uri Templates

        public const string CreateOidUriTemplate = "oids/{oidSuffix}";

        #endregion

        #region WhatsNew Uri Templates

        /// <summary>
        /// Three positional segments in the order customerID, page, pageSize, none with an :int
        /// constraint, so each matches any single-segment text.
        /// </summary>
        public const string GetWhatsNewUriTemplate = "getwhatsnew/{customerID}/{page}/{pageSize}";

        #endregion

        #region Credentials Uri Templates

        public const string GetDatabaseCredentialsUriTemplate = "credentials";

        #endregion

        #region Login Uri Templates

        /// <summary>
        /// None of these login paths has a route parameter except
        /// GetLoginResponseByUserUriTemplate, whose userId must parse as a GUID.
        /// </summary>
        public const string LoginUriTemplate = "login";
        public const string LoginForCustomerUriTemplate = "customerlogin";
        public const string PortalLoginUriTemplate = "portallogin";
        public const string DaasLoginUriTemplate = "daaslogin";
        public const string CheckCredentialsUriTemplate = "checkcredentials";
        public const string CompleteTokenLoginUriTemplate = "completetokenlogin";
        public const string GetLoginResponseByUserUriTemplate = "users/{userId:guid}/loginresponses";
        public const string ChangeCustomerUriTemplate = "changecustomer";

        #endregion

        #region Application Uri Templates

        /// <summary>
        /// applicationType carries :int in these app templates but not in the urls or users
        /// templates, where any text matches; apiKey is unconstrained.
        /// </summary>
        public const string GetApiKeyUriTemplate = "apps/{applicationType:int}/keys/{apiKey}";
        public const string CreateApiKeyUriTemplate = "apps/{applicationType:int}/keys";
        /// <summary>
        /// Same text as CreateApiKeyUriTemplate, so the template alone cannot tell create from
        /// update.
        /// </summary>
        public const string UpdateApiKeyUriTemplate = "apps/{applicationType:int}/keys";

        #endregion

        #region Customer Uri Templates

        public const string GetCustomerUriTemplate = "customers/{customerId:int}";
        public const string GetRazorCustomerUriTemplate = "razorcustomers/{customerId:int}";
        public const string GetCustomersUriTemplate = "customers";
        public const string GetHostedSsCustomersUriTemplate = "hostedsscustomers";
        public const string GetCustomerByNameUriTemplate = "customersbyname/{name}";
        public const string GetCustomerByRouteUriTemplate = "customersbyroute/{route}";
        public const string GetCustomerByLicenseUriTemplate = "customersbylicense/{license}";
        /// <summary>
        /// {*license} is a catch-all that matches the rest of the path, slashes included, whereas
        /// the {license} in GetCustomerByLicenseUriTemplate matches a single segment.
        /// </summary>
        public const string GetCustomerByLicenseWildcardUriTemplate = "customersbylicense/{*license}";
        public const string GetCustomersBySalesforceIdUriTemplate = "customersbysalesforceId/{salesforceId}";
        public const string GetCustomerBySsIdUriTemplate = "customersbyssid/{ssId:int}";
        public const string GetRazorCustomerByErxIdUriTemplate = "razorcustomerbyerx/{erxId:guid}";
        /// <summary>
        /// Differs from GetRazorCustomerUriTemplate only by the missing plural s (razorcustomer/
        /// versus razorcustomers/).
        /// </summary>
        public const string GetRazorCustomerByIdUriTemplate = "razorcustomer/{customerId:int}";
        public const string GetRazorCustomersUriTemplate = "razorcustomers";
        public const string GetCustomerLicenseUriTemplate = "customers/{customerId:int}/license";
        /// <summary>
        /// Identical to GetCustomerLicenseUriTemplate; GetUpdoxDate and UpdateUpdoxDate below are
        /// paired the same way.
        /// </summary>
        public const string UpdateCustomerLicenseUriTemplate = "customers/{customerId:int}/license";
        public const string UpdateCustomerRouteUriTemplate = "customers/{customerId:int}/route";
        public const string UpdateServiceEndpointUriTemplate = "customers/{customerId:int}/endpoint";
        public const string UpdateSsEmrEndpointUriTemplate = "customers/{customerId:int}/ssemrendpoint";
        public const string CreateMigrationTokenUriTemplate = "customersbyclinic/{clinicId:int}/migrationtokens";
        /// <summary>
        /// All requested customer IDs travel in the one {customerIds} segment; the template sets no
        /// format for separating them.
        /// </summary>
        public const string GetCustomersForPatientPortalUriTemplate = "customerportalresources/{customerIds}";
        public const string GetUpdoxDateUriTemplate = "customers/{customerId:int}/updoxdate";
        public const string UpdateUpdoxDateUriTemplate = "customers/{customerId:int}/updoxdate";
        /// <summary>
        /// Unlike its neighbours, {customerId} here has no :int constraint.
        /// </summary>
        public const string IsUpdoxVettedUriTemplate = "customers/{customerId}/updoxvetted";
        public const string SearchCustomersUriTemplate = "customers/search";

        #endregion

        #region EnterpriseCustomer Uri Templates

        public const string GetEnterpriseCustomersUriTemplate = "enterprisecustomers";
        /// <summary>
        /// Versioned with a v2/ prefix; the unversioned enterprisecustomers text is shared by the
        /// get and create templates.
        /// </summary>
        public const string GetEnterpriseCustomersV2UriTemplate = "v2/enterprisecustomers";
        public const string GetEnterpriseUriTemplate = "enterprises/{customerId:int}";
        public const string CreateEnterpriseCustomerUriTemplate = "enterprisecustomers";
        public const string UpdateEnterpriseCustomerUriTemplate = "enterprisecustomers/{customerId:int}";

        public const string GetEnterpriseUserUriTemplate = "enterprisecustomers/{customerId:int}/users/{userId:guid}";
        public const string UpdateEnterpriseUserStatusUriTemplate = "enterprisecustomers/{customerId:int}/users{userId:guid}";

        public const string GetEnterpriseSuspendedActionsUriTemplate = "enterprisecustomers/{customerId:int}/suspendedactions";
        public const string GetCustomerCountByEnterpriseUriTemplate = "enterprisecustomers/{customerId:int}/customercount";

        #endregion

        #region Portal Uri Templates

        public const string CreatePortalUserUriTemplate = "portalusers";
        /// <summary>
        /// Registration, customer-link and reset-token paths all hang off
        /// portalusers/{userId:guid}.
        /// </summary>
        public const string CreatePortalRegistrationUriTemplate = "portalusers/{userId:guid}/registrations";
        public const string CreatePortalCustomerUserUriTemplate = "portalusers/{userId:guid}/customerlinks";
        public const string CreatePortalCredentialsUriTemplate = "portalcredentials";
        public const string SavePortalAdminUserUriTemplate = "portaladminusers";
        /// <summary>
        /// Deletion is addressed under the customer, while saving uses the top-level
        /// portaladminusers path.
        /// </summary>
        public const string DeletePortalAdminUserUriTemplate = "customers/{customerId:int}/portaladmins";


        public const string ResetPortalPasswordUriTemplate = "portalusers/{userId:guid}/resettokens";

        #endregion

        #region User Uri Templates

        /// <summary>
        /// User templates mix constraints: userId is :guid and customerId is :int, while
        /// applicationType, userName and externalPatientId are unconstrained.
        /// </summary>
        public const string GetExternalIdUriTemplate = "customers/{customerId:int}/applications/{applicationType}/users/{userId:guid}/externalid";
        public const string GetUsersUriTemplate = "customers/{customerId:int}/applications/{applicationType}/users";
        /// <summary>
        /// Because userId must be a GUID, the literal users/SetStatus path cannot be read as a user
        /// ID; DeleteUserUriTemplate has this same text.
        /// </summary>
        public const string GetUserByIdUriTemplate = "users/{userId:guid}";
        public const string GetUserByPatientUriTemplate = "customers/{customerId:int}/usersbypatient/{externalPatientId}";
        public const string DoesUserNameExistUriTemplate = "usersbyname/{userName}/exists/{applicationType}";
        /// <summary>
        /// externalId is :int here but unconstrained in GetUserByExternalIdUriTemplate, where the
        /// customer ID also comes before it.
        /// </summary>
        public const string GetUserIdByExternalUriTemplate = "usersbyexternalid/{externalId:int}/userid";
        public const string GetSpecifiedUsersUriTemplate = "customers/{customerId:int}/applications/{applicationType}/usersbyexternalids";
        public const string GetUserCreateDateUriTemplate = "users/{userId:guid}/createdate";
        public const string GetUserNamesByExternalUriTemplate = "applications/{applicationType}/usernamesbyexternalids";
        public const string GetUserEmailUriTemplate = "usersbyname/{userName}/email";
        public const string GetUserByExternalIdUriTemplate = "usersbyexternalpatientid/{customerId:int}/{externalId}";

        public const string SetUserStatusUriTemplate = "users/SetStatus";
        public const string CreateUserUriTemplate = "razorusers";

        public const string AcceptEulaUriTemplate = "accepteula";

        public const string CreateRegistrationTokenUriTemplate = "createregistrationtoken";
        public const string RequestPasswordResetUriTemplate = "requestpasswordreset";

        /// <summary>
        /// Tokens in these templates sit in unconstrained path segments, so any single-segment
        /// string matches.
        /// </summary>
        public const string ValidateTokenUriTemplate = "tokendescriptions/{token}";

        public const string ResetPasswordUriTemplate = "resetpassword";

        public const string GetUserCredentialsUriTemplate = "usercredentials/{token}";

        public const string GetRegistrationTokenUriTemplate = "registrationtokens/{token}";
        /// <summary>
        /// Same text as GetRegistrationTokenUriTemplate; UpdatePortalCredentialsUriTemplate
        /// likewise equals CreatePortalCredentialsUriTemplate.
        /// </summary>
        public const string ExpireRegistrationTokenUriTemplate = "registrationtokens/{token}";

        public const string GetCredentialsByTokenUriTemplate = "portalcredentialsbytoken/{token}";
        public const string ChangeCredentialsUriTemplate = "changecredentials";
        public const string ChangePasswordUriTemplate = "changepassword";
        public const string UpdatePortalCredentialsUriTemplate = "portalcredentials";
        public const string CompleteRegistrationUriTemplate = "completeregistration";

        public const string UpdateUserStatusUriTemplate = "updateuserstatus";

        public const string UnlockLoginUriTemplate = "unlockuser";

        public const string TurnOffWalkthroughUriTemplate = "turnoffwalkthrough";

        public const string DeleteUserUriTemplate = "users/{userId:guid}";
        public const string RemoveUserRegistrationTokensUriTemplate = "users/{userId:guid}/RegistrationTokens";
        #endregion


        #region CalApi       

        /// <summary>
        /// These CalApi constants drop the UriTemplate suffix, and getByMSH and getOutbound carry
        /// no path parameters.
        /// </summary>
        public const string GetCustomerInterfaceFromMshUriTemplate = "customerInterfaces/getByMSH";

        public const string GetOutboundCustomerInterfaces = "customerInterfaces/getOutbound";

        /// <summary>
        /// {customerInterfaceId} is unconstrained, so as text it also matches the getByMSH and
        /// getOutbound segments.
        /// </summary>
        public const string GetCustomerInterfaceById = "customerInterfaces/{customerInterfaceId}";

        /// <summary>
        /// The three templates above repeat this root as a literal instead of concatenating it, so
        /// changing the root leaves them unchanged.
        /// </summary>
        public const string CustomerInterfacesRoot = "customerInterfaces";

        public const string Customer = "customer";

        #endregion

        #region SmokeTest

        /// <summary>
        /// A single fixed smoke-test path with no parameters.
        /// </summary>
        public const string SmokeTestApplicationPropertiesUriTemplate = "smoketests/applicationproperties";

        #endregion
    }
}
