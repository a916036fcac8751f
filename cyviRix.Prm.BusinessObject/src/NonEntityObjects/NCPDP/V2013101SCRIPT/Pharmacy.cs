/*
 * Holds pharmacy details for SCRIPT XML under a suffixed XML type name; null members are simply
 * not written.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Pharmacy_V2013101")]
    public partial class Pharmacy
    {
        public AddressType Address { get; set; }
        public string BusinessName { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        /// <summary>
        /// Identification reuses the PharmacyID type and is written as an Identification element.
        /// </summary>
        public PharmacyID Identification { get; set; }
        public NameType Pharmacist { get; set; }
        public string Specialty { get; set; }
    }
}
