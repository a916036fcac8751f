/*
 * Two denial shapes with the same Note, DenialReasonCode and DenialReason fields, which differ
 * only in their root element name.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Denied")]
    public class Denied
    {
        public string Note { get; set; }
        public string DenialReasonCode { get; set; }
        public string DenialReason { get; set; }
    }

    [XmlRoot("DeniedNewPrescriptionToFollow")]
    public class DeniedNewPrescriptionToFollow
    {
        public string Note { get; set; }
        public string DenialReasonCode { get; set; }
        public string DenialReason { get; set; }
    }
}
