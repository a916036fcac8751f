/*
 * Only Undefined (0) and CCDA_CS (1), a value that HL7MessageStructure lacks.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public enum InterfaceMessageStructure
    {
        Undefined = 0,
        CCDA_CS
    }
}
