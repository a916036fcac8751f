/*
 * Holds a sig instruction as an ordered list of mixed parts, each naming its XML element through a
 * parallel ItemsElementName entry.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("Instruction_V2018071")]
    public class Instruction
    {
        /// <summary>
        /// IndicationClarifyingFreeText and MultipleTimingModifier are both strings, so type alone
        /// cannot pick the element. XmlChoiceIdentifier makes XmlSerializer read the name from
        /// ItemsElementName at the same index, so both arrays must stay the same length and
        /// aligned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdministrationIndicator", typeof(AdministrationIndicator))]
        [System.Xml.Serialization.XmlElementAttribute("DoseAdministration", typeof(DoseAdministration))]
        [System.Xml.Serialization.XmlElementAttribute("IndicationClarifyingFreeText", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IndicationForUse", typeof(Indication))]
        [System.Xml.Serialization.XmlElementAttribute("InstructionIndicator", typeof(InstructionIndicator))]
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestriction", typeof(MaximumDoseRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("MultipleTimingModifier", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimingAndDuration", typeof(TimingAndDuration))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName { get; set; }
    }
}
