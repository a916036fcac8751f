/*
 * Route template constants for the portal API, grouped by feature. Most use {name} route
 * variables, some with an :int constraint, and one holds a numbered format placeholder, so callers
 * fill them in different ways.
 */
namespace Dralerex.ServiceContracts.PortalAPI
{
    public static class PortalConstants
    {
        #region PortalUsers 

        public const string CreatePortalUserUriTemplate = "portalusers";
        /// <summary>
        /// {0} is a composite format placeholder for string.Format, unlike the named route
        /// variables used elsewhere in this class.
        /// </summary>
        public const string CreatePortalUserResponseUriTemplate = "portalusers/{0}";

        #endregion

        #region PortalAdmin

        public const string SavePortalAdminUriTemplate = "portaladmins";

        #endregion

        #region PortalTokens

        public const string CreateTokenUriTemplate = "outboundtokens";

        #endregion PortalTokens

        #region Update PortalUser Status
        /// <summary>
        /// The :int constraint restricts customerId to integer segments when used as a route
        /// template; patientId has no constraint.
        /// </summary>
        public const string UpdatePortalUserStatusUriTemplate = "customers/{customerId:int}/portalpatients/{patientId}";

        #endregion


        #region Delete PortalAdmin
        public const string DeletePortalAdminUriTemplate = "customers/{customerId:int}/portaladmins";

        #endregion PortalAdmin

        #region PortalSettings

        public const string GetScheduleMessageTypesUriTemplate = "portalsettings/getschedulemessagetypes";
        /// <summary>
        /// Three route variables, so a request must supply customerId, facilityId and
        /// externalPatientIds as separate path segments.
        /// </summary>
        public const string GetPatientPreferenceSettingsUriTemplate = "portalsettings/{customerId:int}/{facilityId}/{externalPatientIds}";
        public const string UpdatePatientPreferenceSettingsUriTemplate = "portalsettings/updatepatientpreferences";

        #endregion

        #region PortalPatients

        /// <summary>
        /// Uses PortalUsers where the user template above uses portalusers; ASP.NET routing
        /// compares literal segments case-insensitively.
        /// </summary>
        public const string GetExternalPatientIDUriTemplate = "PortalUsers/{UserID}/ExternalPatientId";
        public const string GetCustomerUriTemplate = "portalcustomer";
        public const string GetUserIDUriTemplate = "PortalUsers/{customerID:int}/{patientID}/UserID";
        public const string LinkPatientUriTemplate = "customers/{customerID:int}/{externalPatientID}/Link";

        #endregion
    }
}
