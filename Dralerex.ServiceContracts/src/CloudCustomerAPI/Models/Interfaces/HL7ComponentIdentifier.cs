
/*
 * HL7 component identifier, given as an ID with a code.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class HL7ComponentIdentifier
    {
        public string ID { get; set; }
        public string Code { get; set; }
    }
}
