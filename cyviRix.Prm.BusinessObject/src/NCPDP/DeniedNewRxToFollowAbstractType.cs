namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeniedNewRxToFollowAbstractType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ReasonCode[] denialReasonCodeField;
        
        private string referenceNumberField;
        
        private string denialReasonField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DenialReasonCode")]
        public ReasonCode[] DenialReasonCode {
            get {
                return this.denialReasonCodeField;
            }
            set {
                this.denialReasonCodeField = value;
                this.RaisePropertyChanged("DenialReasonCode");
            }
        }
        
        /// <remarks/>
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
                this.RaisePropertyChanged("ReferenceNumber");
            }
        }
        
        /// <remarks/>
        public string DenialReason {
            get {
                return this.denialReasonField;
            }
            set {
                this.denialReasonField = value;
                this.RaisePropertyChanged("DenialReason");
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
