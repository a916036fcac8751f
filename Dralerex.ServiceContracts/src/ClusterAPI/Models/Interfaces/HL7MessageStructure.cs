/*
 * Undefined is explicitly 0; the rest follow implicitly, from ADT_A01 as 1 to QBP_Q11 as 7.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public enum HL7MessageStructure
    {
        Undefined = 0,
        ADT_A01,
        ADT_A05,
        DFT_P03,
        ORU_R01,
        SIU_S12,
        VXU_V04,
        QBP_Q11
    }
}
