/*
 * Pairs a MessageID string with a PrescriptionPON string and holds no logic.
 */
namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    public class PairedID
    {
        public string MessageID { get; set; }

        public string PrescriptionPON { get; set; }
    }
}
