namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PACancelResponseStructure {
        
        private string referenceNumberField;
        
        private string pACaseIDField;
        
        private PACancelResponseChoiceType responseStatusField;
        
        private CommunicationNumbersTypeRestricted payerContactCommunicationNumberField;
        
        private Extension[] extensionField;
        
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        public PACancelResponseChoiceType ResponseStatus {
            get {
                return this.responseStatusField;
            }
            set {
                this.responseStatusField = value;
            }
        }
        
        public CommunicationNumbersTypeRestricted PayerContactCommunicationNumber {
            get {
                return this.payerContactCommunicationNumberField;
            }
            set {
                this.payerContactCommunicationNumberField = value;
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
