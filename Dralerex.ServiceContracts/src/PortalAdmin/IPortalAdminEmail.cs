/*
 * Email contract taking authentication-wrapped EmailParameters and returning a bool.
 */
namespace Dralerex.ServiceContracts.PortalAdmin
{
    public interface IPortalAdminEmail
    {
        bool SendEmail(AuthWrapper<EmailParameters> emailauth);
    }
}
