/*
 * Holds a history outcome, approved or denied, under a Response root; the denial uses
 * HistoryDenied instead of the Denied type used for refills.
 */
using System.Xml.Serialization;
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Response")]
    public class Response
    {
        public Approved Approved { get; set; }
        public HistoryDenied Denied { get; set; }
    }
}
