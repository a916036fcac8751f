/*
 * User account outcome; None is zero and the default value.
 */
namespace Dralerex.ServiceContracts.PortalAPI
{
    public enum PortalUserAction
    {
        None,
        CreatedNewAccount,
        ResetOnly
    }
}
