/*
 * Groups the contact points of a directory entry: a single primary telephone and fax, repeatable
 * beeper, home, work and other telephones, and email and direct-address strings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryCommunicationNumbersType
    {
        public PhoneType PrimaryTelephone { get; set; }
    
        /// <summary>
        /// Because XmlElement is applied to an array, each entry is written as a repeated Beeper
        /// element with no wrapping container. The three telephone arrays below follow the same
        /// rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Beeper")]
        public PhoneType[] Beeper { get; set; }
        public string ElectronicMail { get; set; }
        public PhoneType Fax { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("HomeTelephone")]
        public PhoneType[] HomeTelephone { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("WorkTelephone")]
        public PhoneType[] WorkTelephone { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("OtherTelephone")]
        public PhoneType[] OtherTelephone { get; set; }
        public string DirectAddress { get; set; }
    }
}
