/*
 * Token handling choice; None is zero and the default value.
 */
namespace Dralerex.ServiceContracts.PortalAPI
{
    public enum TokenAction
    {
        None,
        CreateOnly,
        CreateAndEmail
    }
}
