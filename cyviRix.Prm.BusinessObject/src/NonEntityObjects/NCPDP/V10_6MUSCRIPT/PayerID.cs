/*
 * Holds payer identifiers of several kinds with optional extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PayerID_V10_6")]
    public class PayerID
    {
        /// <summary>
        /// C# forbids a member named like its class, so the property is PayerID1 but is still read
        /// and written as the PayerID element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PayerID")]
        public string PayerID1 { get; set; }
        public string ProcessorIdentificationNumber { get; set; }
        public string NAICCode { get; set; }
        public string MutuallyDefined { get; set; }
        public string IINNumber { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Extension[] Extension { get; set; }
    }
}
