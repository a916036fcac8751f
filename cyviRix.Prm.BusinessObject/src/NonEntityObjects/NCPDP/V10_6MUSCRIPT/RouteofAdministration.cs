/*
 * Holds a route of administration as text, code qualifier, code and a multiple-route modifier, and
 * composes them into the one Description string that SIGType surfaces.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT", IsNullable = false)]
    public class RouteofAdministration
    {
        public string RouteofAdministrationText { get; set; }
        public string RouteofAdministrationCodeQualifier { get; set; }
        public string RouteofAdministrationCode { get; set; }
        public string MultipleRouteofAdministrationModifier { get; set; }
    
        public string Description
        {
            get
            {
                // Builds "[modifier] text (code)" and skips empty pieces; the code qualifier is
                // not used. Example: no modifier, text Oral and code C1 give " Oral (C1)" with a
                // leading space, because appending to null yields the appended text. With all
                // three empty, the result is the modifier value itself, null or empty.
                string val = this.MultipleRouteofAdministrationModifier;
                if (!string.IsNullOrEmpty(val))
                {
                    val = "[" + val + "]";
                }
    
                if (!string.IsNullOrEmpty(this.RouteofAdministrationText))
                {
                    val += " " + this.RouteofAdministrationText;
                }
    
                if (!string.IsNullOrEmpty(this.RouteofAdministrationCode))
                {
                    val += " (" + this.RouteofAdministrationCode + ")";
                }
    
                return val;
            }
        }
    }
}
