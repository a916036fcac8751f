/*
 * Describes a maximum-dose limit as a numeric value, a form or unit, a duration and free text,
 * which XmlSerializer writes in declaration order.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("MaximumDoseRestriction_V2023011")]
    public class MaximumDoseRestriction
    {
        public string MaximumDoseRestrictionNumericValue { get; set; }
    
        /// <summary>
        /// The runtime type of Item decides its element: DoseUnitOfMeasureCode becomes
        /// MaximumDoseRestrictionForm and SigCode becomes MaximumDoseRestrictionUnits.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestrictionForm", typeof(DoseUnitOfMeasureCode))]
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestrictionUnits", typeof(SigCode))]
        public object Item { get; set; }
        public string MaximumDoseRestrictionDurationValue { get; set; }
        public SigCode MaximumDoseRestrictionDurationUnit { get; set; }
        public string MaximumDoseRestrictionClarifyingFreeText { get; set; }
        public Extension[] Extension { get; set; }
    }
}
