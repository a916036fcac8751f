/*
 * IDP enrollment states 0 to 5, with NONE as the default value.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum IDPStatus
    {
        NONE = 0,
        INVITED = 1,
        IDPFAILED = 2,
        PENDINGVERIFICATION = 3,
        IDPVERIFIED = 4,
        REMOVED = 5
    }
}
