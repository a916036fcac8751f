namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class REMSApprovedDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rEMSCaseIDField;
        
        private string rEMSAuthorizationNumberField;
        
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
        
        public string REMSAuthorizationNumber {
            get {
                return this.rEMSAuthorizationNumberField;
            }
            set {
                this.rEMSAuthorizationNumberField = value;
                this.RaisePropertyChanged("REMSAuthorizationNumber");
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
