namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class CensusBenefitsCoordinationType {
        
        private PayerIDType[] payerIdentificationField;
        
        private string payerNameField;
        
        private string cardholderIDField;
        
        private NameType responsiblePartyField;
        
        private string groupIDField;
        
        private string groupNameField;
        
        private AddressType addressField;
        
        private string insuranceTypeCodeField;
        
        private CommunicationType[] communicationNumbersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PayerIdentification")]
        public PayerIDType[] PayerIdentification {
            get {
                return this.payerIdentificationField;
            }
            set {
                this.payerIdentificationField = value;
            }
        }
        
        /// <remarks/>
        public string PayerName {
            get {
                return this.payerNameField;
            }
            set {
                this.payerNameField = value;
            }
        }
        
        /// <remarks/>
        public string CardholderID {
            get {
                return this.cardholderIDField;
            }
            set {
                this.cardholderIDField = value;
            }
        }
        
        /// <remarks/>
        public NameType ResponsibleParty {
            get {
                return this.responsiblePartyField;
            }
            set {
                this.responsiblePartyField = value;
            }
        }
        
        /// <remarks/>
        public string GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        /// <remarks/>
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string InsuranceTypeCode {
            get {
                return this.insuranceTypeCodeField;
            }
            set {
                this.insuranceTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Communication", IsNullable=false)]
        public CommunicationType[] CommunicationNumbers {
            get {
                return this.communicationNumbersField;
            }
            set {
                this.communicationNumbersField = value;
            }
        }
    }
}
