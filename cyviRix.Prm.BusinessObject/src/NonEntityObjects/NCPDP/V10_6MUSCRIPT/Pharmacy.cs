/*
 * Pharmacy block with address, identifiers, specialty and an optional nested Pharmacist;
 * BusinessName is typed object, so a value read from XML arrives as untyped XML content, not a
 * string.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Pharmacy_V10_6")]
    public partial class Pharmacy
    {
        public AddressType Address { get; set; }
        public object BusinessName { get; set; }
        /// <summary>
        /// With no XmlElement attribute, this array is written inside a CommunicationNumbers
        /// wrapper element, one child per item.
        /// </summary>
        public CommunicationType[] CommunicationNumbers { get; set; }
        public Extension Extension { get; set; }
        public MandatoryProviderIDType Identification { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public string Specialty { get; set; }
    }
}
