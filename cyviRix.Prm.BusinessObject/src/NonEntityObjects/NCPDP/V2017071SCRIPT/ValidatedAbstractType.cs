/*
 * Records validation reasons together with a reference number, a note and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class ValidatedAbstractType
    {
        /// <summary>
        /// The element type comes from the V2023011SCRIPT namespace, so this class depends on that
        /// version's types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ValidatedReason")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ValidatedReasonType[] ValidatedReason { get; set; }
        public string ReferenceNumber { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
