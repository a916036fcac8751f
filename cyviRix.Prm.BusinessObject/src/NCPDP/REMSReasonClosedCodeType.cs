namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class REMSReasonClosedCodeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rEMSCaseIDField;
        
        private ReasonCode20[] closedReasonCodeField;
        
        private string rEMSAuthorizationNumberField;
        
        private PAAuthorizationDetails[] authorizationDetailField;
        
        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;
        
        private string rEMSNoteField;

        public string REMSCaseID {
            get {
                return this.rEMSCaseIDField;
            }
            set {
                this.rEMSCaseIDField = value;
                this.RaisePropertyChanged("REMSCaseID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ClosedReasonCode")]
        public ReasonCode20[] ClosedReasonCode {
            get {
                return this.closedReasonCodeField;
            }
            set {
                this.closedReasonCodeField = value;
                this.RaisePropertyChanged("ClosedReasonCode");
            }
        }
        
        public string REMSAuthorizationNumber {
            get {
                return this.rEMSAuthorizationNumberField;
            }
            set {
                this.rEMSAuthorizationNumberField = value;
                this.RaisePropertyChanged("REMSAuthorizationNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AuthorizationDetail")]
        public PAAuthorizationDetails[] AuthorizationDetail {
            get {
                return this.authorizationDetailField;
            }
            set {
                this.authorizationDetailField = value;
                this.RaisePropertyChanged("AuthorizationDetail");
            }
        }
        
        public DateGroupWithEffectiveExpiredDate AuthorizationPeriod {
            get {
                return this.authorizationPeriodField;
            }
            set {
                this.authorizationPeriodField = value;
                this.RaisePropertyChanged("AuthorizationPeriod");
            }
        }
        
        public string REMSNote {
            get {
                return this.rEMSNoteField;
            }
            set {
                this.rEMSNoteField = value;
                this.RaisePropertyChanged("REMSNote");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
