/*
 * Message success states, each mapped to a three-digit code attribute.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum MessageSuccessStatus
    {
        [Code("000")]
        Sent = 1,
        [Code("010")]
        Verify = 2
    }
}
