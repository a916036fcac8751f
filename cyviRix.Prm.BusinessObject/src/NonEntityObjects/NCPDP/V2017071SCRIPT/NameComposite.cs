/*
 * Groups a current, former and preferred name with pronouns and extensions. Pronouns uses the
 * PronounType from the V2023011SCRIPT namespace, not this one.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class NameComposite
    {
        public NameType Name { get; set; }
        public NameType FormerName { get; set; }
        public NameType PreferredName { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PronounType Pronouns { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
