namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Instruction
    {

        private object[] itemsField;

        private ItemsChoiceType1[] itemsElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("AdministrationIndicator", typeof(AdministrationIndicator))]
        [System.Xml.Serialization.XmlElementAttribute("DoseAdministration", typeof(DoseAdministration))]
        [System.Xml.Serialization.XmlElementAttribute("IndicationClarifyingFreeText", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IndicationForUse", typeof(Indication))]
        [System.Xml.Serialization.XmlElementAttribute("InstructionIndicator", typeof(InstructionIndicator))]
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestriction", typeof(MaximumDoseRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("MultipleTimingModifier", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimingAndDuration", typeof(TimingAndDuration))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
    }
}
