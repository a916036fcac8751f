/*
 * Holds pharmacy details where the identifiers and pharmacist name use the optional variants,
 * along with address and contact numbers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class OptionalPharmacyType
    {
        public OptionalProviderIDType Identification { get; set; }
        public string Specialty { get; set; }
        public OptionalNameType Pharmacist { get; set; }
        public string StoreName { get; set; }
        public AddressType Address { get; set; }
    
        /// <summary>
        /// Numbers sit inside a CommunicationNumbers wrapper as Communication elements. Null
        /// entries are skipped rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Communication", IsNullable = false)]
        public CommunicationType[] CommunicationNumbers { get; set; }
    }
}
