using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("HeaderType_V2018071")]
    public class HeaderType {
        
        private QualifiedAddress toField;
        
        private QualifiedAddress fromField;
        
        private string messageIDField;
        
        private string relatesToMessageIDField;
        
        private System.DateTime sentTimeField;
        
        private SecurityType securityField;
        
        private SenderSoftwareType senderSoftwareField;
        
        private MailboxType mailboxField;
        
        private bool testMessageField;

        private bool testMessageFieldSpecified;
        
        private string rxReferenceNumberField;
        
        private string tertiaryIdentifierField;
        
        private string prescriberOrderNumberField;
        
        private DigitalSignature digitalSignatureField;
        
        private OrderGroup prescriberOrderGroupField;
      
        private OrderGroup rxReferenceOrderGroupField;

        /// <remarks/>
        public QualifiedAddress To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        public QualifiedAddress From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        /// <remarks/>
        public string MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
            }
        }
        
        /// <remarks/>
        public string RelatesToMessageID {
            get {
                return this.relatesToMessageIDField;
            }
            set {
                this.relatesToMessageIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SentTime {
            get {
                return this.sentTimeField;
            }
            set {
                this.sentTimeField = value;
            }
        }
        
        /// <remarks/>
        public SecurityType Security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
        
        /// <remarks/>
        public SenderSoftwareType SenderSoftware {
            get {
                return this.senderSoftwareField;
            }
            set {
                this.senderSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public MailboxType Mailbox {
            get {
                return this.mailboxField;
            }
            set {
                this.mailboxField = value;
            }
        }
        
        /// <remarks/>
        public bool TestMessage {
            get {
                return this.testMessageField;
            }
            set {
                this.testMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TestMessageSpecified {
            get {
                return this.testMessageFieldSpecified;
            }
            set {
                this.testMessageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string RxReferenceNumber {
            get {
                return this.rxReferenceNumberField;
            }
            set {
                this.rxReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string TertiaryIdentifier {
            get {
                return this.tertiaryIdentifierField;
            }
            set {
                this.tertiaryIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public string PrescriberOrderNumber {
            get {
                return this.prescriberOrderNumberField;
            }
            set {
                this.prescriberOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        public DigitalSignature DigitalSignature {
            get {
                return this.digitalSignatureField;
            }
            set {
                this.digitalSignatureField = value;
            }
        }
        
        /// <remarks/>
        public OrderGroup PrescriberOrderGroup {
            get {
                return this.prescriberOrderGroupField;
            }
            set {
                this.prescriberOrderGroupField = value;
            }
        }
        
        /// <remarks/>
        public OrderGroup RxReferenceOrderGroup {
            get {
                return this.rxReferenceOrderGroupField;
            }
            set {
                this.rxReferenceOrderGroupField = value;
            }
        }
    }
}
