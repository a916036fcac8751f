/*
 * Holds the dose-calculation part of a structured SIG as raw strings and derives the dosing basis,
 * body metric and calculated dose texts that SIGType surfaces. No getter reads the unit-of-measure
 * code qualifiers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class SIGTypeDoseCalculation
    {
        public string DosingBasisNumericValue { get; set; }
        public string DosingBasisUnitofMeasureText { get; set; }
        public string DosingBasisUnitofMeasureCodeQualifier { get; set; }
        public string DosingBasisUnitofMeasureCode { get; set; }
        public string BodyMetricQualifier { get; set; }
        public string BodyMetricValue { get; set; }
        public string CalculatedDoseNumeric { get; set; }
        public string CalculatedDoseUnitofMeasureText { get; set; }
        public string CalculatedDoseUnitofMeasureCodeQualifier { get; set; }
        public string CalculatedDoseUnitofMeasureCode { get; set; }
        public string DosingBasisRangeModifier { get; set; }
    
        public string DosingBasisDescription
        {
            get
            {
                // Example: value 5, unit text mg and unit code M1 give "5 mg (M1)"; with no
                // numeric value the result is " mg (M1)".
                string val = this.DosingBasisNumericValue;
                if (!string.IsNullOrEmpty(this.DosingBasisUnitofMeasureText))
                {
                    val += " " + this.DosingBasisUnitofMeasureText;
                }
    
                if (!string.IsNullOrEmpty(this.DosingBasisUnitofMeasureCode))
                {
                    val += " (" + this.DosingBasisUnitofMeasureCode + ")";
                }
    
                return val;
            }
        }
    
        public string BodyMetricQualifierTerm
        {
            get
            {
                // Conversion is delegated to ERxRequestMedication.BodyMetricQualifierConverter,
                // which receives the raw qualifier as it is.
                string val = this.BodyMetricQualifier;
                return cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ERxRequestMedication.BodyMetricQualifierConverter(val);
            }
        }
    
        public string BodyMetricDescription
        {
            get
            {
                // Reads BodyMetricQualifierTerm twice, once for the emptiness test and once to
                // append, so the converter runs twice per call. Example: value 70 and term T give
                // "70 T".
                string val = this.BodyMetricValue;
                if (!string.IsNullOrEmpty(this.BodyMetricQualifierTerm))
                {
                    val += " " + this.BodyMetricQualifierTerm;
                }
    
                return val;
            }
        }
    
        public string CalculatedDoseDescription
        {
            get
            {
                // The bracketed prefix comes from DosingBasisRangeModifier, the only range
                // modifier in this class. Example: modifier X, numeric 350, unit mg and code M1
                // give "[X] 350 mg (M1)"; without the modifier the result is " 350 mg (M1)".
                string val = this.DosingBasisRangeModifier;
                if (!string.IsNullOrEmpty(val))
                {
                    val = "[" + val + "]";
                }
    
                if (!string.IsNullOrEmpty(this.CalculatedDoseNumeric))
                {
                    val += " " + this.CalculatedDoseNumeric;
                }
    
                if (!string.IsNullOrEmpty(this.CalculatedDoseUnitofMeasureText))
                {
                    val += " " + this.CalculatedDoseUnitofMeasureText;
                }
    
                if (!string.IsNullOrEmpty(this.CalculatedDoseUnitofMeasureCode))
                {
                    val += " (" + this.CalculatedDoseUnitofMeasureCode + ")";
                }
    
                return val;
            }
        }
    }
}
