namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AttachmentWithControlNumber : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string attachmentControlNumberField;
        
        private string attachmentSourceField;
        
        private byte[] attachmentDataField;
        
        private string[] cDAField;
        
        private CCRVersion cCRField;
        
        private MIMEType mIMETypeField;

        public string AttachmentControlNumber {
            get {
                return this.attachmentControlNumberField;
            }
            set {
                this.attachmentControlNumberField = value;
                this.RaisePropertyChanged("AttachmentControlNumber");
            }
        }
        
        public string AttachmentSource {
            get {
                return this.attachmentSourceField;
            }
            set {
                this.attachmentSourceField = value;
                this.RaisePropertyChanged("AttachmentSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] AttachmentData {
            get {
                return this.attachmentDataField;
            }
            set {
                this.attachmentDataField = value;
                this.RaisePropertyChanged("AttachmentData");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TemplateID", IsNullable=false)]
        public string[] CDA {
            get {
                return this.cDAField;
            }
            set {
                this.cDAField = value;
                this.RaisePropertyChanged("CDA");
            }
        }
        
        public CCRVersion CCR {
            get {
                return this.cCRField;
            }
            set {
                this.cCRField = value;
                this.RaisePropertyChanged("CCR");
            }
        }
        
        public MIMEType MIMEType {
            get {
                return this.mIMETypeField;
            }
            set {
                this.mIMETypeField = value;
                this.RaisePropertyChanged("MIMEType");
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
