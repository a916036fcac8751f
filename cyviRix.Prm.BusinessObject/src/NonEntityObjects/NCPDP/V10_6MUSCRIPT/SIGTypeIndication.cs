/*
 * Holds the parts of an indication for use and builds one readable Description from them. Texts
 * come first, each added with a leading space. The codes follow in one parenthesised group joined
 * by "|". Description has no setter, so the XML serializer leaves it out.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class SIGTypeIndication
    {
        public string IndicationPrecursorText { get; set; }
        public string IndicationPrecursorCodeQualifier { get; set; }
        public string IndicationPrecursorCode { get; set; }
        public string IndicationText { get; set; }
        public string IndicationTextCodeQualifier { get; set; }
        public string IndicationTextCode { get; set; }
        public string IndicationValueText { get; set; }
        public string IndicationValueUnit { get; set; }
        public string IndicationValueUnitofMeasureText { get; set; }
        public string IndicationValueUnitofMeasureCodeQualifier { get; set; }
        public string IndicationValueUnitofMeasureCode { get; set; }
        public string IndicationVariableModifier { get; set; }
    
        public string Description
        {
            get
            {
                // The variable modifier is wrapped in square brackets and leads the text. If it is
                // null or empty, the value stays as it is, so a later append starts with a space,
                // as in " pain".
                string description = IndicationVariableModifier;
                if (!string.IsNullOrEmpty(description))
                {
                    description = "[" + description + "]";
                }
    
                if (!string.IsNullOrEmpty(this.IndicationPrecursorText))
                {
                    description = description + " " + IndicationPrecursorText;
                }
    
                if (!string.IsNullOrEmpty(this.IndicationText))
                {
                    description = description + " " + IndicationText;
                }
    
                if (!string.IsNullOrEmpty(this.IndicationValueUnit))
                {
                    description = description + " " + IndicationValueUnit;
                }
    
                if (!string.IsNullOrEmpty(this.IndicationValueUnitofMeasureText))
                {
                    description = description + " " + IndicationValueUnitofMeasureText;
                }
    
                // Codes are collected in the order precursor, text, unit of measure. With codes
                // "P1" and "U1" the suffix is " (P1|U1)".
                System.Collections.Generic.List<string> codes = new System.Collections.Generic.List<string>();
                if (!string.IsNullOrEmpty(this.IndicationPrecursorCode))
                {
                    codes.Add(IndicationPrecursorCode);
                }
    
                if (!string.IsNullOrEmpty(this.IndicationTextCode))
                {
                    codes.Add(IndicationTextCode);
                }
    
                if (!string.IsNullOrEmpty(this.IndicationValueUnitofMeasureCode))
                {
                    codes.Add(IndicationValueUnitofMeasureCode);
                }
    
                // Joining an empty list gives an empty string, which skips the parentheses. With
                // modifier "AND", text "pain" and code "X1" the result is "[AND] pain (X1)".
                string codeString = string.Join("|", codes);
                if (!string.IsNullOrEmpty(codeString))
                {
                    description = description + " (" + codeString + ")";
                }
    
                return description;
            }
        }
    }
}
