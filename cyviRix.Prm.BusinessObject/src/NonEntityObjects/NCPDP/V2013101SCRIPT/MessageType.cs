#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/transport")]
    [System.Xml.Serialization.XmlRootAttribute("Message", Namespace="http://www.ncpdp.org/schema/transport", IsNullable=false)]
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
        
        /// <remarks/>
        public HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
        public string DatatypesVersion {
            get {
                return this.datatypesVersionField;
            }
            set {
                this.datatypesVersionField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransportVersion {
            get {
                return this.transportVersionField;
            }
            set {
                this.transportVersionField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
        public TransactionDomainVersionQualifierCode TransactionDomain {
            get {
                return this.transactionDomainField;
            }
            set {
                this.transactionDomainField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionVersion {
            get {
                return this.transactionVersionField;
            }
            set {
                this.transactionVersionField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
        public string StructuresVersion {
            get {
                return this.structuresVersionField;
            }
            set {
                this.structuresVersionField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECLVersion {
            get {
                return this.eCLVersionField;
            }
            set {
                this.eCLVersionField = value;
            }
        }
        
        /// <remarks/>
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
#pragma warning restore 1591
