namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://transport.services.pmbc.com")]
    [System.Xml.Serialization.XmlRootAttribute("Message", Namespace="http://transport.services.pmbc.com", IsNullable=false)]
    public class MessageType {
        
        private HeaderType headerField;
        
        private BodyType bodyField;
        
        private string datatypesVersionField;
        
        private string transportVersionField;
        
        private TransactionDomainVersionQualifierCode transactionDomainField;
        
        private string transactionVersionField;
        
        private string structuresVersionField;
        
        private string eCLVersionField;
        
        private string pAStructuresVersionField;
        
        public HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DatatypesVersion {
            get {
                return this.datatypesVersionField;
            }
            set {
                this.datatypesVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransportVersion {
            get {
                return this.transportVersionField;
            }
            set {
                this.transportVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TransactionDomainVersionQualifierCode TransactionDomain {
            get {
                return this.transactionDomainField;
            }
            set {
                this.transactionDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionVersion {
            get {
                return this.transactionVersionField;
            }
            set {
                this.transactionVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StructuresVersion {
            get {
                return this.structuresVersionField;
            }
            set {
                this.structuresVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECLVersion {
            get {
                return this.eCLVersionField;
            }
            set {
                this.eCLVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("PA-StructuresVersion")]
        public string PAStructuresVersion {
            get {
                return this.pAStructuresVersionField;
            }
            set {
                this.pAStructuresVersionField = value;
            }
        }
    }
}
