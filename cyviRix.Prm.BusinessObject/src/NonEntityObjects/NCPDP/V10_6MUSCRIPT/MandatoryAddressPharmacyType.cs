/*
 * Pharmacy details in the SCRIPT namespace with mandatory identification and address types.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class MandatoryAddressPharmacyType
    {
        public MandatoryProviderIDType Identification { get; set; }
        public string Specialty { get; set; }
        public NameType Pharmacist { get; set; }
        public string StoreName { get; set; }
        public MandatoryAddressType Address { get; set; }
    
        /// <summary>
        /// Entries go inside a CommunicationNumbers wrapper, each as a Communication element; null
        /// entries are left out rather than marked nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Communication", IsNullable = false)]
        public CommunicationType[] CommunicationNumbers { get; set; }
    }
}
