/*
 * Records why a drug interaction was ignored, as a coded reason or custom text, together with the
 * interaction itself as XML text.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class DrugInteractionIgnoreReason
    {
        public string ID { get; set; }
        public DrugInteractionsIgnoreReason? Reason { get; set; }
        public string CustomReason { get; set; }
        public string InteractionXml { get; set; }
    }
}
