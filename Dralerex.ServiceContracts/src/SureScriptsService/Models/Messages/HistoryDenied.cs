/*
 * Maps a medication-history denial under the same root name as Denied, but allows several
 * DenialReasonCode elements, written as repeated siblings, plus a reference number.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Denied")]
    public class HistoryDenied
    {

        [XmlElement("DenialReasonCode")]
        public List<string> DenialReasonCode { get; set; }

        public string ReferenceNumber { get; set; }

        public string DenialReason { get; set; }
    }
}
