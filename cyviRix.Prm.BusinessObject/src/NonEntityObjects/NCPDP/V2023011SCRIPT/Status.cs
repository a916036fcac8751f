/*
 * Status reply holding a code, repeated description codes, text, an optional delivery method and
 * extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class Status
    {
        public StatusCode Code { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DescriptionCode")]
        public DescriptionCode[] DescriptionCode { get; set; }
        public string Description { get; set; }
        public PrescriptionDeliveryMethod PrescriptionDeliveryMethod { get; set; }
    
        /// <summary>
        /// While this is false, PrescriptionDeliveryMethod is left out of the XML; reading sets it
        /// to true when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriptionDeliveryMethodSpecified { get; set; }
        public Extension[] Extension { get; set; }
    }
}
