/*
 * Pairs the brand drug that a generic replaced with a message about the substitution, plus
 * optional extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public class CFGenericSubstitutedForBrand
    {
        public string SubstitutedBrandDrug { get; set; }
        public string SubstitutionMessage { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
