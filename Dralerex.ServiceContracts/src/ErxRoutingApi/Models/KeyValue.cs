/*
 * Pairs a numeric ID with a string MappedID.
 */
namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    public class KeyValue
    {
        public int ID { get; set; }
        public string MappedID { get; set; }
    }
}
