/*
 * Eight message codes numbered 0 to 7 by declaration order, so ADT is the default.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public enum MessageCode
    {
        ADT,
        DFT,
        ORU,
        SIU,
        CCDA,
        VXU,
        ACK,
        QBP
    }
}
