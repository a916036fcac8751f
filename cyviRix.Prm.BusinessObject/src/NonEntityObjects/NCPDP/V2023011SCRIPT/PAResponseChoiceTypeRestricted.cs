namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PAResponseChoiceTypeRestricted
    {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Closed", typeof(PAReasonCodeType))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(PAOpenType))]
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
    }
}
