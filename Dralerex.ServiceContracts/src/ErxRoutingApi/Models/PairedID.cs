/*
 * Pairs a message ID with a prescription PON, both held as strings.
 */
namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    public class PairedID
    {
        public string MessageID { get; set; }

        public string PrescriptionPON { get; set; }
    }
}
