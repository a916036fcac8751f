/*
 * Holds a SIG duration as separate string parts and joins them into one readable line through
 * Description. Description has no setter, so the XML serializer skips it.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class SIGTypeDuration
    {
        public string DurationNumericValue { get; set; }
        public string DurationText { get; set; }
        public string DurationTextCodeQualifier { get; set; }
        public string DurationTextCode { get; set; }
    
        public string Description
        {
            get
            {
                // Starts from the number, so numeric value "10", text "days" and code "C1" give
                // "10 days (C1)". When every part is null or empty, the result is null.
                string val = this.DurationNumericValue;
                if (!string.IsNullOrEmpty(this.DurationText))
                {
                    val += " " + this.DurationText;
                }
    
                if (!string.IsNullOrEmpty(this.DurationTextCode))
                {
                    val += " (" + this.DurationTextCode + ")";
                }
    
                return val;
            }
        }
    }
}
