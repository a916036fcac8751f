namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PendingResponseType {
        
        private ReasonCode26[] reasonCodeField;
        
        private string referenceNumberField;
        
        private string noteField;
        
        private System.DateTime expectedPendedResponseDateField;

        private bool expectedPendedResponseDateFieldSpecified;
        
        private Extension[] extensionField;
        
        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode26[] ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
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
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        public System.DateTime ExpectedPendedResponseDate {
            get {
                return this.expectedPendedResponseDateField;
            }
            set {
                this.expectedPendedResponseDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpectedPendedResponseDateSpecified {
            get {
                return this.expectedPendedResponseDateFieldSpecified;
            }
            set {
                this.expectedPendedResponseDateFieldSpecified = value;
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
