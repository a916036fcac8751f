namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PACancelResponse {
        
        private string requestReferenceNumberField;
        
        private string pAReferenceIDField;
        
        private PAPriorityIndicator pAPriorityIndicatorField;
        
        private bool pAPriorityIndicatorFieldSpecified;
        
        private PACancelResponseStructure responseField;
        
        private Extension[] extensionField;
        
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
            }
        }
        
        public string PAReferenceID {
            get {
                return this.pAReferenceIDField;
            }
            set {
                this.pAReferenceIDField = value;
            }
        }
        
        public PAPriorityIndicator PAPriorityIndicator {
            get {
                return this.pAPriorityIndicatorField;
            }
            set {
                this.pAPriorityIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PAPriorityIndicatorSpecified {
            get {
                return this.pAPriorityIndicatorFieldSpecified;
            }
            set {
                this.pAPriorityIndicatorFieldSpecified = value;
            }
        }
        
        public PACancelResponseStructure Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
}
