namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("BaseBenefitsCoordination_V2013101", Namespace="http://www.ncpdp.org/schema/structures")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxHistoryBenefitsCoordination))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BenefitsCoordinationRestricted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BenefitsCoordination))]
    public partial class  BaseBenefitsCoordination {
        
        private PayerID payerIdentificationField;
        
        private string payerNameField;
        
        private string cardholderIDField;
        
        private NameType cardHolderNameField;
        
        private string groupIDField;
        
        private PayerResponsibilityCode payerResponsibilityCodeField;
        
        private bool payerResponsibilityCodeFieldSpecified;
        
        private PatientRelationshipCode patientRelationshipField;
        
        private bool patientRelationshipFieldSpecified;
        
        private string personCodeField;
        
        private string groupNameField;
        
        private AddressType addressField;
        
        private CommunicationNumbersType communicationNumbersField;
        
        private ConsentCode consentField;
        
        private bool consentFieldSpecified;
        
        private string pBMMemberIDField;
        
        private NameType responsiblePartyField;
        
        private ServiceTypeCode serviceTypeCodedField;
        
        private bool serviceTypeCodedFieldSpecified;
        
        public PayerID PayerIdentification {
            get {
                return this.payerIdentificationField;
            }
            set {
                this.payerIdentificationField = value;
            }
        }
        
        public string PayerName {
            get {
                return this.payerNameField;
            }
            set {
                this.payerNameField = value;
            }
        }
        
        public string CardholderID {
            get {
                return this.cardholderIDField;
            }
            set {
                this.cardholderIDField = value;
            }
        }
        
        public NameType CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        public string GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        public PayerResponsibilityCode PayerResponsibilityCode {
            get {
                return this.payerResponsibilityCodeField;
            }
            set {
                this.payerResponsibilityCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerResponsibilityCodeSpecified {
            get {
                return this.payerResponsibilityCodeFieldSpecified;
            }
            set {
                this.payerResponsibilityCodeFieldSpecified = value;
            }
        }
        
        public PatientRelationshipCode PatientRelationship {
            get {
                return this.patientRelationshipField;
            }
            set {
                this.patientRelationshipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PatientRelationshipSpecified {
            get {
                return this.patientRelationshipFieldSpecified;
            }
            set {
                this.patientRelationshipFieldSpecified = value;
            }
        }
        
        public string PersonCode {
            get {
                return this.personCodeField;
            }
            set {
                this.personCodeField = value;
            }
        }
        
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public CommunicationNumbersType CommunicationNumbers {
            get {
                return this.communicationNumbersField;
            }
            set {
                this.communicationNumbersField = value;
            }
        }
        
        public ConsentCode Consent {
            get {
                return this.consentField;
            }
            set {
                this.consentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentSpecified {
            get {
                return this.consentFieldSpecified;
            }
            set {
                this.consentFieldSpecified = value;
            }
        }
        
        public string PBMMemberID {
            get {
                return this.pBMMemberIDField;
            }
            set {
                this.pBMMemberIDField = value;
            }
        }
        
        public NameType ResponsibleParty {
            get {
                return this.responsiblePartyField;
            }
            set {
                this.responsiblePartyField = value;
            }
        }
        
        public ServiceTypeCode ServiceTypeCoded {
            get {
                return this.serviceTypeCodedField;
            }
            set {
                this.serviceTypeCodedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceTypeCodedSpecified {
            get {
                return this.serviceTypeCodedFieldSpecified;
            }
            set {
                this.serviceTypeCodedFieldSpecified = value;
            }
        }
    }
}
