/*
 * Carries one administration-timing entry in the structures schema. The Order values fix the
 * element sequence for XML reading and writing, and the serializer requires every serialized
 * member to carry one once any member does.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class AdministrationTiming
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string AdministrationTimingNumericValue { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string VariableAdministrationTimingModifier { get; set; }
    
        /// <summary>
        /// Binds a second AdministrationTimingNumericValue element, the one at position 2 after the
        /// variable modifier. The first occurrence of that element binds to the Order 0 property.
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
        /// <summary>
        /// Typed as object, so the serializer can handle only runtime types it has been told about.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public object AdministrationTimingValue { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Order = 8)]
        public Extension[] Extension { get; set; }
    }
}
