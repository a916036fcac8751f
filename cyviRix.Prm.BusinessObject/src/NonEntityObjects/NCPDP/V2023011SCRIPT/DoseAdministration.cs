/*
 * Describes how a dose is given: delivery method and modifier, a mixed list of dose entries, a
 * vehicle, route and site codes each with clarifying text, an untyped Item and optional
 * extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DoseAdministration_V2023011")]
    public class DoseAdministration
    {
        public SigCode DoseDeliveryMethod { get; set; }
        public SigCode DoseDeliveryMethodModifier { get; set; }
    
        /// <summary>
        /// The element name of each entry comes from its runtime type, so no choice identifier is
        /// needed. A Dosage is written as Dosage, a SigCode as DoseAmount, a DoseCalculation as
        /// DoseCalculation and a string as DoseClarifyingFreeText. An entry of any other type
        /// cannot be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Dosage", typeof(Dosage))]
        [System.Xml.Serialization.XmlElementAttribute("DoseAmount", typeof(SigCode))]
        [System.Xml.Serialization.XmlElementAttribute("DoseCalculation", typeof(DoseCalculation))]
        [System.Xml.Serialization.XmlElementAttribute("DoseClarifyingFreeText", typeof(string))]
        public object[] Items { get; set; }
        public Vehicle Vehicle { get; set; }
        public SigCode RouteOfAdministration { get; set; }
        public string RouteOfAdministrationClarifyingFreeText { get; set; }
        public SigCode SiteOfAdministration { get; set; }
        public string SiteOfAdministrationClarifyingFreeText { get; set; }
        public object Item { get; set; }
        public Extension[] Extension { get; set; }
    }
}
