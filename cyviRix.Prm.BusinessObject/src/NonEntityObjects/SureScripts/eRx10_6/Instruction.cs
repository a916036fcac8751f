/*
 * Holds a sequence of instruction items whose element names come from a parallel choice array.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public class Instruction
    {
        /// <summary>
        /// Items and ItemsElementName are index-aligned: Items[i] is written under the element
        /// named by ItemsElementName[i], and its runtime type must fit that element. Two choices
        /// are strings, so type alone cannot pick the name. For example, a string paired with
        /// MultipleTimingModifier writes that element rather than IndicationClarifyingFreeText.
        /// Keep both arrays the same length and in step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdministrationIndicator", typeof(AdministrationIndicator))]
        [System.Xml.Serialization.XmlElementAttribute("DoseAdministration", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DoseAdministration))]
        [System.Xml.Serialization.XmlElementAttribute("IndicationClarifyingFreeText", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IndicationForUse", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Indication))]
        [System.Xml.Serialization.XmlElementAttribute("InstructionIndicator", typeof(InstructionIndicator))]
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestriction", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.MaximumDoseRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("MultipleTimingModifier", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimingAndDuration", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.TimingAndDuration))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
    
        /// <summary>
        /// XmlIgnore stops this array from being written as its own element. It only supplies names
        /// for Items, and on reading the serializer fills it in to match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName { get; set; }
    }
}
