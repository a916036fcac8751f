/*
 * Holds an administration site as text, code and timing modifier, and renders them as one readable
 * Description line. The XML serializer skips that line because it has no setter.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class SIGTypeSiteofAdministration
    {
        public string SiteofAdministrationText { get; set; }
        public string SiteofAdministrationCodeQualifier { get; set; }
        public string SiteofAdministrationCode { get; set; }
        public string MultipleAdministrationTimingModifier { get; set; }
    
        public string Description
        {
            get
            {
                // The modifier goes first in square brackets. Modifier "AND", text "left arm" and
                // code "S1" give "[AND] left arm (S1)", and all parts empty give null.
                string val = this.MultipleAdministrationTimingModifier;
                if (!string.IsNullOrEmpty(val))
                {
                    val = "[" + val + "]";
                }
    
                if (!string.IsNullOrEmpty(this.SiteofAdministrationText))
                {
                    val += " " + this.SiteofAdministrationText;
                }
    
                if (!string.IsNullOrEmpty(this.SiteofAdministrationCode))
                {
                    val += " (" + this.SiteofAdministrationCode + ")";
                }
    
                return val;
            }
        }
    }
}
