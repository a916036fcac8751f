/*
 * Holds a maximum dose restriction as string parts and renders it as two readable lines. One line
 * covers the fixed limit and the other the variable part. Neither property has a setter, so the
 * XML serializer leaves both out.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class SIGTypeMaximumDoseRestriction
    {
        public string MaximumDoseRestrictionNumericValue { get; set; }
        public string MaximumDoseRestrictionUnitsText { get; set; }
        public string MaximumDoseRestrictionCodeQualifier { get; set; }
        public string MaximumDoseRestrictionUnitsCode { get; set; }
        public string MaximumDoseRestrictionVariableNumericValue { get; set; }
        public string MaximumDoseRestrictionVariableUnitsText { get; set; }
        public string MaximumDoseRestrictionVariableUnitsCodeQualifier { get; set; }
        public string MaximumDoseRestrictionVariableUnitsCode { get; set; }
        public string MaximumDoseRestrictionVariableDurationModifier { get; set; }
    
        public string MaximumDoseDescription
        {
            get
            {
                // Starts from the number, then the units text, then the units code in parentheses.
                // "4", "tablets" and "C1" give "4 tablets (C1)", and all parts empty give null.
                string val = this.MaximumDoseRestrictionNumericValue;
                if (!string.IsNullOrEmpty(this.MaximumDoseRestrictionUnitsText))
                {
                    val += " " + this.MaximumDoseRestrictionUnitsText;
                }
    
                if (!string.IsNullOrEmpty(this.MaximumDoseRestrictionUnitsCode))
                {
                    val += " (" + this.MaximumDoseRestrictionUnitsCode + ")";
                }
    
                return val;
            }
        }
    
        public string MaximumDoseVariableDescription
        {
            get
            {
                // The duration modifier leads in square brackets, so modifier "TO", number "24"
                // and text "hours" give "[TO] 24 hours". An empty modifier leaves a leading space,
                // as in " 24 hours".
                string val = this.MaximumDoseRestrictionVariableDurationModifier;
                if (!string.IsNullOrEmpty(val))
                {
                    val = "[" + val + "]";
                }
    
                if (!string.IsNullOrEmpty(this.MaximumDoseRestrictionVariableNumericValue))
                {
                    val += " " + this.MaximumDoseRestrictionVariableNumericValue;
                }
    
                if (!string.IsNullOrEmpty(this.MaximumDoseRestrictionVariableUnitsText))
                {
                    val += " " + this.MaximumDoseRestrictionVariableUnitsText;
                }
    
                // Only the variable units code, not its qualifier, goes in the parentheses.
                if (!string.IsNullOrEmpty(this.MaximumDoseRestrictionVariableUnitsCode))
                {
                    val += " (" + this.MaximumDoseRestrictionVariableUnitsCode + ")";
                }
    
                return val;
            }
        }
    }
}
