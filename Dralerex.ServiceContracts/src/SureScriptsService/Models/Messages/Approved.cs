using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// A request approved as sent, with the prescriber's reference number and a note.
    /// </summary>
    [XmlRoot("Approved")]
    public class Approved
    {
        public string ReferenceNumber { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// Same fields as Approved under another root, for an approval with changes.
    /// </summary>
    [XmlRoot("ApprovedWithChanges")]
    public class ApprovedWithChanges
    {
        public string ReferenceNumber { get; set; }
        public string Note { get; set; }
    }
}
