/*
 * Models the directions of a prescription as ordered XML elements in the structures namespace. The
 * Order values fix the element sequence, and every member has one, as the serializer requires once
 * any member uses Order. Instruction appears twice, as a single element at Order 2 and as a
 * repeated one at Order 4. The mapper passes both to one RxMap call, and it reads SigText and the
 * CodeSystem versions when a Sig is converted.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class Sig
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string SigText { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public SigCodeSystem CodeSystem { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Instruction Instruction { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 3)]
        public string[] MultipleInstructionModifier { get; set; }
    
        /// <summary>
        /// This array reuses the element name "Instruction". It is told apart from the Order 2
        /// Instruction only by its place after MultipleInstructionModifier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 4)]
        public Instruction[] Instruction1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("IndicationForUse", Order = 5)]
        public Indication[] IndicationForUse { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestriction", Order = 6)]
        public MaximumDoseRestriction[] MaximumDoseRestriction { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string ClarifyingFreeText { get; set; }
    }
}
