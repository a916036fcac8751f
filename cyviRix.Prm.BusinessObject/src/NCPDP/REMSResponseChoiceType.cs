namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class REMSResponseChoiceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(REMSApprovedDetail))]
        [System.Xml.Serialization.XmlElementAttribute("Closed", typeof(REMSReasonClosedCodeType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(REMSDeniedType))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(REMSOpenTypeResponse))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
