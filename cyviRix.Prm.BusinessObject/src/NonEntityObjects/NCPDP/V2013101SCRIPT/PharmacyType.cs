/*
 * Holds a pharmacy record whose XML type is placed in the SCRIPT schema namespace named on the
 * attribute, keeping the class name as its type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class PharmacyType
    {
        /// <summary>
        /// The identification type comes from the V10_6MUSCRIPT namespace.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MandatoryProviderIDType Identification { get; set; }
        public string Specialty { get; set; }
        public NameType Pharmacist { get; set; }
        public string StoreName { get; set; }
        public AddressType Address { get; set; }
    
        /// <summary>
        /// Written as a CommunicationNumbers element holding one Communication child per entry;
        /// null entries get no nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Communication", IsNullable = false)]
        public CommunicationType[] CommunicationNumbers { get; set; }
    }
}
