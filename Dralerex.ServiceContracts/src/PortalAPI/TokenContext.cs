/*
 * Reason a token is issued; None is zero and the default.
 */
namespace Dralerex.ServiceContracts.PortalAPI
{
    public enum TokenContext
    {
        None,
        PortalUserRegistration,
        PortalForgotPassword
    }
}
