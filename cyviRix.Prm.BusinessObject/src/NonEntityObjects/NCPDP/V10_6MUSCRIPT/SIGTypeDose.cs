/*
 * Holds the dose part of a structured SIG as raw strings and builds the display strings SIGType
 * surfaces. The getters join non-empty pieces in a fixed order, with codes in parentheses; no
 * getter reads a code qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class SIGTypeDose
    {
        public string DoseCompositeIndicator { get; set; }
        public string DoseDeliveryMethodText { get; set; }
        public string DoseDeliveryMethodCodeQualifier { get; set; }
        public string DoseDeliveryMethodCode { get; set; }
        public string DoseDeliveryMethodModifierText { get; set; }
        public string DoseDeliveryMethodModifierCodeQualifier { get; set; }
        public string DoseDeliveryMethodModifierCode { get; set; }
        public string DoseQuantity { get; set; }
        public string DoseFormText { get; set; }
        public string DoseFormCodeQualifier { get; set; }
        public string DoseFormCode { get; set; }
        public string DoseRangeModifier { get; set; }
    
        public string DoseCompositeIndicatorTerm
        {
            get
            {
                // The mapping to a term is delegated to
                // ERxRequestMedication.DoseCompositeIndicatorConverter, which receives the raw
                // value unchanged, even when it is null or empty.
                string val = this.DoseCompositeIndicator;
                return cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ERxRequestMedication.DoseCompositeIndicatorConverter(val);
            }
        }
    
        public string DoseDeliveryMethodDescription
        {
            get
            {
                // Starts from the text even when it is null; null text with code C1 gives " (C1)".
                // With an empty code, the text is returned as it is.
                string val = this.DoseDeliveryMethodText;
                if (!string.IsNullOrEmpty(this.DoseDeliveryMethodCode))
                {
                    val += " (" + this.DoseDeliveryMethodCode + ")";
                }
    
                return val;
            }
        }
    
        public string DoseDeliveryMethodModifierDescription
        {
            get
            {
                string val = this.DoseDeliveryMethodModifierText;
                if (!string.IsNullOrEmpty(this.DoseDeliveryMethodModifierCode))
                {
                    val += " (" + this.DoseDeliveryMethodModifierCode + ")";
                }
    
                return val;
            }
        }
    
        public string DoseQuantityDescription
        {
            get
            {
                // The range modifier goes first in brackets, then quantity, form text and form
                // code. Example: quantity 2, Tablet and T1 give " 2 Tablet (T1)"; adding modifier
                // X gives "[X] 2 Tablet (T1)".
                string val = this.DoseRangeModifier;
                if (!string.IsNullOrEmpty(val))
                {
                    val = "[" + val + "]";
                }
    
                if (!string.IsNullOrEmpty(this.DoseQuantity))
                {
                    val += " " + this.DoseQuantity;
                }
    
                if (!string.IsNullOrEmpty(this.DoseFormText))
                {
                    val += " " + this.DoseFormText;
                }
    
                if (!string.IsNullOrEmpty(this.DoseFormCode))
                {
                    val += " (" + this.DoseFormCode + ")";
                }
    
                return val;
            }
        }
    }
}
