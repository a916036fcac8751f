/*
 * None is 0, and the four identifier kinds follow as 1 to 4 in order.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public enum IdentifierType
    {
        None = 0,
        DralerexMRN,
        DralerexEntityID,
        ExternalID,
        DralerexAcctNbr
    }
}
