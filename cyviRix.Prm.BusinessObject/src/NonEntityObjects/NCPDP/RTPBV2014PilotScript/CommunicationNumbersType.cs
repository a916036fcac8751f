/*
 * Groups contact numbers: one primary telephone plus repeating beeper, e-mail, fax, home, work and
 * other numbers, each array written as repeated same-named elements with no wrapper.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    /// <summary>
    /// XmlInclude lets XmlSerializer accept a CommunicationNumbersTypeRestricted instance wherever
    /// this type is expected, marking it with an xsi:type attribute.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommunicationNumbersTypeRestricted))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/datatypes")]
    public class CommunicationNumbersType
    {
        public PhoneType PrimaryTelephone { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Beeper")]
        public PhoneType[] Beeper { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ElectronicMail")]
        public string[] ElectronicMail { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Fax")]
        public PhoneType[] Fax { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("HomeTelephone")]
        public PhoneType[] HomeTelephone { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("WorkTelephone")]
        public PhoneType[] WorkTelephone { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("OtherTelephone")]
        public PhoneType[] OtherTelephone { get; set; }
    }
}
