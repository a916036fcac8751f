/*
 * Lists how portal messages are routed and the states a portal username registration can be in.
 */
namespace AppService.Core.Models.PatientPortal
{
    public enum PatientPortalMessageRoutingTypeEnum
    {
        DirectRoute,
        Provider,
        RouteByProvider,
        RouteByServiceSite,
        ServiceSite,
        Site,
        User
    }

    public enum PortalUsernameRegistrationState
    {
        /// <summary>
        /// Unknown is 0, the default of an unset field.
        /// </summary>
        Unknown,
        Unverified,
        Verified
    }
}
