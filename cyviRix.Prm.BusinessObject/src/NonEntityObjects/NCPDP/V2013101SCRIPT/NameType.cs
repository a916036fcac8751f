/*
 * Holds a person's name parts as optional string elements. Serialized as the root object, it
 * becomes a Pharmacist element in the SCRIPT namespace; as a property, it takes that property's
 * element name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("NameType_V2013101", Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute("Pharmacist", Namespace = "http://www.ncpdp.org/schema/SCRIPT", IsNullable = false)]
    public partial class NameType
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string Suffix { get; set; }
        public string Prefix { get; set; }
    }
}
