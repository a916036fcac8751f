/*
 * Holds dosing instructions as an ordered XML sequence: text, code system, a first instruction,
 * then alternating modifier and instruction slots, then indications, dose limits, free text and a
 * wrapped modifier list. Each `Order` fixes the position at which a member is written, so moving
 * or renumbering one changes the element order. Null members are left out, so unused slots add
 * nothing.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("Sig_V2018071")]
    public class Sig
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string SigText { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public SigCodeSystem CodeSystem { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Instruction Instruction { get; set; }
    
        /// <summary>
        /// Each modifier slot, numbered 1 to 5, is written just before the instruction slot that
        /// follows it in `Order`. For example, `MultipleInstructionModifier2` at 5 precedes
        /// `Instruction2` at 6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 3)]
        public string MultipleInstructionModifier1 { get; set; }
    
        /// <summary>
        /// This slot alone is an array, so it can emit several consecutive `Instruction` elements
        /// between modifiers 1 and 2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 4)]
        public Instruction[] Instruction1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 5)]
        public string MultipleInstructionModifier2 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 6)]
        public Instruction Instruction2 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 7)]
        public string MultipleInstructionModifier3 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 8)]
        public Instruction Instruction3 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 9)]
        public string MultipleInstructionModifier4 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 10)]
        public Instruction Instruction4 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 11)]
        public string MultipleInstructionModifier5 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 12)]
        public Instruction Instruction5 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("IndicationForUse", Order = 13)]
        public Indication[] IndicationForUse { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestriction", Order = 14)]
        public MaximumDoseRestriction[] MaximumDoseRestriction { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string ClarifyingFreeText { get; set; }
        /// <summary>
        /// `XmlArray` writes one wrapper element that contains the items, unlike the flat string
        /// modifier slots above.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 16)]
        public MultipleInstructionModifier[] MultipleInstructionModifier { get; set; }
    }
}
