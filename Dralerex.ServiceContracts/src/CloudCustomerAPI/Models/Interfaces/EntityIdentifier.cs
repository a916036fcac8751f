
/*
 * Pairs an identifier with a text description.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class EntityIdentifier
    {
        public string ID { get; set; }
        public string Description { get; set; }
    }
}
