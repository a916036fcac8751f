/*
 * Holds the brand drug that a generic replaced and a substitution message, as two free strings,
 * plus Extension elements.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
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
