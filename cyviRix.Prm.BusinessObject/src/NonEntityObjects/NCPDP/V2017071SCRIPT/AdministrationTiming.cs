/*
 * Holds the timing of a dose as XML elements that the serializer reads in a fixed sequence, mixing
 * free-text values with SigCode codes.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class AdministrationTiming
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string AdministrationTimingNumericValue { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string VariableAdministrationTimingModifier { get; set; }
    
        /// <summary>
        /// Reuses the element name of the Order 0 property; with Order 2 it follows
        /// VariableAdministrationTimingModifier, so the serializer puts a second numeric value here
        /// rather than overwriting the first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdministrationTimingNumericValue", Order = 2)]
        public string AdministrationTimingNumericValue1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SigCode AdministrationTimingUnits { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public SigCode AdministrationTimingModifier { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public SigCode AdministrationTimingEvent { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string AdministrationTimingClarifyingFreeText { get; set; }
    }
}
