namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAPartiallyDeniedDetail {
        
        private string pACaseIDField;
        
        private string priorAuthorizationNumberField;
        
        private PAAuthorizationDetails[] authorizationDetailField;
        
        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;
        
        private PAAppeal appealField;
        
        private string pANoteField;
        
        private PAProcessor pAProcessorField;
        
        private Extension[] extensionField;
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        public string PriorAuthorizationNumber {
            get {
                return this.priorAuthorizationNumberField;
            }
            set {
                this.priorAuthorizationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AuthorizationDetail")]
        public PAAuthorizationDetails[] AuthorizationDetail {
            get {
                return this.authorizationDetailField;
            }
            set {
                this.authorizationDetailField = value;
            }
        }
        
        public DateGroupWithEffectiveExpiredDate AuthorizationPeriod {
            get {
                return this.authorizationPeriodField;
            }
            set {
                this.authorizationPeriodField = value;
            }
        }
        
        public PAAppeal Appeal {
            get {
                return this.appealField;
            }
            set {
                this.appealField = value;
            }
        }
        
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
            }
        }
        
        public PAProcessor PAProcessor {
            get {
                return this.pAProcessorField;
            }
            set {
                this.pAProcessorField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAAppeal {
        
        private bool isEAppealSupportedField;
        
        private DateType expirationDateField;
        
        private string pANoteField;
        
        private Extension[] extensionField;
        
        public bool IsEAppealSupported {
            get {
                return this.isEAppealSupportedField;
            }
            set {
                this.isEAppealSupportedField = value;
            }
        }
        
        public DateType ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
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
