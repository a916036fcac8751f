namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/structures")]
    public class Attachment {
        
        private string attachmentSourceField;
        
        private byte[] attachmentDataField;
        
        private string[] cDAField;
        
        private CCRVersion cCRField;
        
        private MIMETypeCode mIMETypeField;
        
        public string AttachmentSource {
            get {
                return this.attachmentSourceField;
            }
            set {
                this.attachmentSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] AttachmentData {
            get {
                return this.attachmentDataField;
            }
            set {
                this.attachmentDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TemplateID", IsNullable=false)]
        public string[] CDA {
            get {
                return this.cDAField;
            }
            set {
                this.cDAField = value;
            }
        }
        
        public CCRVersion CCR {
            get {
                return this.cCRField;
            }
            set {
                this.cCRField = value;
            }
        }
        
        public MIMETypeCode MIMEType {
            get {
                return this.mIMETypeField;
            }
            set {
                this.mIMETypeField = value;
            }
        }
    }
}
