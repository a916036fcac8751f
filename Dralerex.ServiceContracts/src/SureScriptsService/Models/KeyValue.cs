/*
 * Pairs an integer ID with a string MappedID and holds no logic.
 */
namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    public class KeyValue
    {
        public int ID { get; set; }
        public string MappedID { get; set; }
    }
}
