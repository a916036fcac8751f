namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeniedNewRxToFollowAbstractType {
        
        private ReasonCode[] denialReasonCodeField;
        
        private string referenceNumberField;
        
        private string denialReasonField;
        
        [System.Xml.Serialization.XmlElementAttribute("DenialReasonCode")]
        public ReasonCode[] DenialReasonCode {
            get {
                return this.denialReasonCodeField;
            }
            set {
                this.denialReasonCodeField = value;
            }
        }
        
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        public string DenialReason {
            get {
                return this.denialReasonField;
            }
            set {
                this.denialReasonField = value;
            }
        }
    }
}
