/*
 * Caps a dose: a numeric limit, its form or units, a duration value and unit, and free text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class MaximumDoseRestriction
    {
        public string MaximumDoseRestrictionNumericValue { get; set; }
    
        /// <summary>
        /// A DoseFormCode value is written as MaximumDoseRestrictionForm and a SigCode as
        /// MaximumDoseRestrictionUnits; the property holds only one of the two.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestrictionForm", typeof(DoseFormCode))]
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestrictionUnits", typeof(SigCode))]
        public object Item { get; set; }
        public string MaximumDoseRestrictionDurationValue { get; set; }
        public SigCode MaximumDoseRestrictionDurationUnit { get; set; }
        public string MaximumDoseRestrictionClarifyingFreeText { get; set; }
    }
}
