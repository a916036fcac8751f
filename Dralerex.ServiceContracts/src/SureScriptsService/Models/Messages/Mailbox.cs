/*
 * Holds mailbox routing identifiers, the mailbox, delivered, additional trace and acknowledgement
 * IDs, as string elements of the same names under the root Mailbox.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Mailbox")]
    public class Mailbox
    {
        [XmlElement("MailboxID")]
        public string MailboxID { get; set; }

        [XmlElement("DeliveredID")]
        public string DeliveredID { get; set; }

        [XmlElement("AdditionalTraceNumber")]
        public string AdditionalTraceNumber { get; set; }

        [XmlElement("AcknowledgementID")]
        public string AcknowledgementID { get; set; }
    }
}
