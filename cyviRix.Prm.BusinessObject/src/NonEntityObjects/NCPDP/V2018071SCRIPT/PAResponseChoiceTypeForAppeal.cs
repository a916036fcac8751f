namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PAResponseChoiceTypeForAppeal_V2018071")]
    public class PAResponseChoiceTypeForAppeal
    {

        private object itemField;

        private ItemChoiceType5 itemElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(PAApprovedDetailForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("Closed", typeof(PAReasonClosedCodeTypeForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(PADeniedTypeForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(PAOpenTypeResponseForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("PartiallyDenied", typeof(PAApprovedDetailForAppeal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType5 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }
}
