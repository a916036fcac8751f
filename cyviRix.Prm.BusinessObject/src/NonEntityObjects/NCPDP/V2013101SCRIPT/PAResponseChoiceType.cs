namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/pa-structures")]
    public partial class  PAResponseChoiceType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(PAApprovedDetail))]
        [System.Xml.Serialization.XmlElementAttribute("Closed", typeof(PAReasonClosedCodeType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(PADeniedType))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(PAOpenTypeResponse))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
