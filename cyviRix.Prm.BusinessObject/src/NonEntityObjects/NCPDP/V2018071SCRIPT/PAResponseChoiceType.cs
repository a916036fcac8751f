namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PAResponseChoiceType_V2018071")]
    public class PAResponseChoiceType
    {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(PAApprovedDetail))]
        [System.Xml.Serialization.XmlElementAttribute("Closed", typeof(PAReasonClosedCodeType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(PADeniedType))]
        [System.Xml.Serialization.XmlElementAttribute("InProcess", typeof(PAInProcessType))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(PAOpenTypeResponse))]
        [System.Xml.Serialization.XmlElementAttribute("PartiallyDenied", typeof(PAPartiallyDeniedDetail))]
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
