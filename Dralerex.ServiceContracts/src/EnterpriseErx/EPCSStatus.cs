/*
 * EPCS enrollment states 0 to 9; NOTENROLLED is 0, so it is the value when unset.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum EPCSStatus
    {
        NOTENROLLED = 0,
        INVITED = 1,
        INVITEFAILED = 2,
        INVITEPENDING = 3,
        IDPFAILED = 4,
        IDPVERIFIED = 5,
        TOKENBOUND = 6,
        ENROLLED = 7,
        NPINOTFOUND = 8,
        DISABLED = 9
    }
}
