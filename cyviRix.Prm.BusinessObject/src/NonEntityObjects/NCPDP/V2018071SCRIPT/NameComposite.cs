/*
 * Groups a current, former and preferred name with pronouns, plus any number of Extension
 * elements, for XML serialization.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("NameComposite_V2018071")]
    public partial class NameComposite
    {
        public NameType Name { get; set; }
        public NameType FormerName { get; set; }
        public NameType PreferredName { get; set; }
        /// <summary>
        /// The pronoun type comes from the V2023011SCRIPT namespace, so this V2018071 class depends
        /// on that model.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PronounType Pronouns { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
