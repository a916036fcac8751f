namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PACancelRequestStructure {
        
        private string pACaseIDField;
        
        private ReasonCode13 cancelReasonCodeField;
        
        private bool cancelReasonCodeFieldSpecified;
        
        private bool isPatientNotifiedField;
        
        private bool isPatientNotifiedFieldSpecified;
        
        private string pANoteField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        /// <remarks/>
        public ReasonCode13 CancelReasonCode {
            get {
                return this.cancelReasonCodeField;
            }
            set {
                this.cancelReasonCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelReasonCodeSpecified {
            get {
                return this.cancelReasonCodeFieldSpecified;
            }
            set {
                this.cancelReasonCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsPatientNotified {
            get {
                return this.isPatientNotifiedField;
            }
            set {
                this.isPatientNotifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPatientNotifiedSpecified {
            get {
                return this.isPatientNotifiedFieldSpecified;
            }
            set {
                this.isPatientNotifiedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
            }
        }
        
        /// <remarks/>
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
