/*
 * Holds payer identification, payer name, cardholder and group fields in the SCRIPT XML namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class BenefitsCoordinationType
    {
        /// <summary>
        /// Each payer ID is written as its own PayerIdentification element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PayerIdentification")]
        public PayerIDType[] PayerIdentification { get; set; }
        public string PayerName { get; set; }
        public string CardholderID { get; set; }
        public OptionalNameType CardHolderName { get; set; }
        public string GroupID { get; set; }
    }
}
