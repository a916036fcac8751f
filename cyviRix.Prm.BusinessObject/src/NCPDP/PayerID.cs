/*
 * Serializable set of payer identifier strings, with repeated Extension elements typed from the
 * V2023011SCRIPT namespace.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class PayerID
    {
        /// <summary>
        /// C# forbids a member named like its enclosing class, so the property is PayerID1 and the
        /// attribute restores the PayerID element name.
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
