/*
 * Holds the timing parts of a SIG as strings: administration timing, rate, time period basis,
 * frequency and interval. Five read-only properties turn each group into one readable line in the
 * same way. Each line has an optional modifier in square brackets, then values with leading
 * spaces, then the code in parentheses. The code qualifiers are not part of any of these lines.
 * The five properties have no setters, so the XML serializer skips them.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class SIGTypeTiming
    {
        public string AdministrationTimingText { get; set; }
        public string AdministrationTimingCodeQualifier { get; set; }
        public string AdministrationTimingCode { get; set; }
        public string MultipleAdministrationTimingModifier { get; set; }
        public string RateofAdministration { get; set; }
        public string RateUnitofMeasureText { get; set; }
        public string RateUnitofMeasureCodeQualifier { get; set; }
        public string RateUnitofMeasureCode { get; set; }
        public string TimePeriodBasisText { get; set; }
        public string TimePeriodBasisCodeQualifier { get; set; }
        public string TimePeriodBasisCode { get; set; }
        public string FrequencyNumericValue { get; set; }
        public string FrequencyUnitsText { get; set; }
        public string FrequencyUnitsCodeQualifier { get; set; }
        public string FrequencyUnitsCode { get; set; }
        public string VariableFrequencyModifier { get; set; }
        public string IntervalNumericValue { get; set; }
        public string IntervalUnitsText { get; set; }
        public string IntervalUnitsCodeQualifier { get; set; }
        public string IntervalUnitsCode { get; set; }
        public string VariableIntervalModifier { get; set; }
    
        public string AdministrationTimingDescription
        {
            get
            {
                // With modifier "AND", text "morning" and code "T1" the result is "[AND] morning
                // (T1)". With no modifier it starts with a space, as in " morning (T1)".
                string val = this.MultipleAdministrationTimingModifier;
                if (!string.IsNullOrEmpty(val))
                {
                    val = "[" + val + "]";
                }
    
                if (!string.IsNullOrEmpty(this.AdministrationTimingText))
                {
                    val += " " + this.AdministrationTimingText;
                }
    
                if (!string.IsNullOrEmpty(this.AdministrationTimingCode))
                {
                    val += " (" + this.AdministrationTimingCode + ")";
                }
    
                return val;
            }
        }
    
        public string RateOfAdministrationDescription
        {
            get
            {
                // This line has no modifier. Rate "2", unit text "mL/h" and code "R1" give "2 mL/h
                // (R1)", and a missing rate with a unit gives " mL/h".
                string val = this.RateofAdministration;
                if (!string.IsNullOrEmpty(this.RateUnitofMeasureText))
                {
                    val += " " + this.RateUnitofMeasureText;
                }
    
                if (!string.IsNullOrEmpty(this.RateUnitofMeasureCode))
                {
                    val += " (" + this.RateUnitofMeasureCode + ")";
                }
    
                return val;
            }
        }
    
        public string TimePeriodBasisDescription
        {
            get
            {
                // Only text and code are used, so text "day" with code "D1" gives "day (D1)". A
                // code alone gives " (D1)".
                string val = this.TimePeriodBasisText;
                if (!string.IsNullOrEmpty(this.TimePeriodBasisCode))
                {
                    val += " (" + this.TimePeriodBasisCode + ")";
                }
    
                return val;
            }
        }
    
        public string FrequencyDescription
        {
            get
            {
                // Modifier "OR", number "3" and units "times" give "[OR] 3 times". Each part that
                // is null or empty is skipped.
                string val = this.VariableFrequencyModifier;
                if (!string.IsNullOrEmpty(val))
                {
                    val = "[" + val + "]";
                }
    
                if (!string.IsNullOrEmpty(this.FrequencyNumericValue))
                {
                    val += " " + this.FrequencyNumericValue;
                }
    
                if (!string.IsNullOrEmpty(this.FrequencyUnitsText))
                {
                    val += " " + this.FrequencyUnitsText;
                }
    
                if (!string.IsNullOrEmpty(this.FrequencyUnitsCode))
                {
                    val += " (" + this.FrequencyUnitsCode + ")";
                }
    
                return val;
            }
        }
    
        public string IntervalDescription
        {
            get
            {
                // Built like the frequency line: modifier "TO", number "6", units "hours" and code
                // "H1" give "[TO] 6 hours (H1)". All parts empty give null.
                string val = this.VariableIntervalModifier;
                if (!string.IsNullOrEmpty(val))
                {
                    val = "[" + val + "]";
                }
    
                if (!string.IsNullOrEmpty(this.IntervalNumericValue))
                {
                    val += " " + this.IntervalNumericValue;
                }
    
                if (!string.IsNullOrEmpty(this.IntervalUnitsText))
                {
                    val += " " + this.IntervalUnitsText;
                }
    
                if (!string.IsNullOrEmpty(this.IntervalUnitsCode))
                {
                    val += " (" + this.IntervalUnitsCode + ")";
                }
    
                return val;
            }
        }
    }
}
