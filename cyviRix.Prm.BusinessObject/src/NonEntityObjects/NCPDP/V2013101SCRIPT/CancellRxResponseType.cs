/*
 * Holds one cancel-response outcome as a single element chosen from four.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class CancellRxResponseType
    {
        /// <summary>
        /// The runtime type of Item chooses the element name: ApprovedWithoutReasonTypeCancel is
        /// written as Approved, ApprovedAbstractType as ApprovedWithChanges, DeniedCancelType as
        /// Denied, and NoteType as Replace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(ApprovedWithoutReasonTypeCancel))]
        [System.Xml.Serialization.XmlElementAttribute("ApprovedWithChanges", typeof(ApprovedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DeniedCancelType))]
        [System.Xml.Serialization.XmlElementAttribute("Replace", typeof(NoteType))]
        public object Item { get; set; }
    }
}
