
/*
 * Universal ID type, given as an ID with a code.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class UniversalType
    {
        public string ID { get; set; }
        public string Code { get; set; }
    }
}
