/*
 * Approval-with-changes answer holding reason codes, a reference number, a note and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    /// <summary>
    /// The class is not partial, so members cannot be added to it from another file.
    /// </summary>
    [System.SerializableAttribute()]
    public class ApprovedWithChangesType
    {
        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode[] ReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
