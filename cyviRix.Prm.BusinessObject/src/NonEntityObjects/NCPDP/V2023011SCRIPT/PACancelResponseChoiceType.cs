namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PACancelResponseChoiceType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(PAApprovedForCancel))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(PADeniedForCancelType))]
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
