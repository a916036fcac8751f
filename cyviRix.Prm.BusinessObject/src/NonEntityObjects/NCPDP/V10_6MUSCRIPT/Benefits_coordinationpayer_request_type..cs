namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class PayerIDType {
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("BINLocationNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Commercial", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DEANumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DentistLicenseNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FacilityID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FileID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("HIN", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IndividualPolicyNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicaidNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicalRecordIdentificationNumberEHR", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicareNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MutuallyDefined", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NAICCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NCPDPID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NPI", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PPONumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PatientAccountNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PayerID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PriorAuthorization", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProcessorIdentificationNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PromotionNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SecondaryCoverage", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SocialSecurity", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("StateLicenseNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("UPIN", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class BenefitsCoordinationResponseType {
        
        private PayerIDType[] payerIdentificationField;
        
        private string payerNameField;
        
        private string serviceTypeCodedField;
        
        private string cardholderIDField;
        
        private OptionalNameType responsiblePartyField;
        
        private string groupIDField;
        
        private DateType[] itemsField;
        
        private ItemsChoiceType5[] itemsElementNameField;
        
        private string consentField;
        
        private string pBMMemberIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("PayerIdentification")]
        public PayerIDType[] PayerIdentification {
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
        
        public string ServiceTypeCoded {
            get {
                return this.serviceTypeCodedField;
            }
            set {
                this.serviceTypeCodedField = value;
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
        
        public OptionalNameType ResponsibleParty {
            get {
                return this.responsiblePartyField;
            }
            set {
                this.responsiblePartyField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("EffectiveDate", typeof(DateType))]
        [System.Xml.Serialization.XmlElementAttribute("ExpirationDate", typeof(DateType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public DateType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType5[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        public string Consent {
            get {
                return this.consentField;
            }
            set {
                this.consentField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class BenefitsCoordinationRequestType {
        
        private PayerIDType[] payerIdentificationField;
        
        private string payerNameField;
        
        private string serviceTypeCodedField;
        
        private string cardholderIDField;
        
        private OptionalNameType responsiblePartyField;
        
        private string groupIDField;
        
        private DateType[] itemsField;
        
        private ItemsChoiceType4[] itemsElementNameField;
        
        private string consentField;
        
        private string pBMMemberIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("PayerIdentification")]
        public PayerIDType[] PayerIdentification {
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
        
        public string ServiceTypeCoded {
            get {
                return this.serviceTypeCodedField;
            }
            set {
                this.serviceTypeCodedField = value;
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
        
        public OptionalNameType ResponsibleParty {
            get {
                return this.responsiblePartyField;
            }
            set {
                this.responsiblePartyField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("EffectiveDate", typeof(DateType))]
        [System.Xml.Serialization.XmlElementAttribute("ExpirationDate", typeof(DateType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public DateType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        public string Consent {
            get {
                return this.consentField;
            }
            set {
                this.consentField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class HistoryResponsePatientType {
        
        private string patientRelationshipField;
        
        private PatientIDType identificationField;
        
        private OptionalNameType nameField;
        
        private string genderField;
        
        private DateType dateOfBirthField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationNumbersField;
        
        private PatientLocation patientLocationField;
        
        public string PatientRelationship {
            get {
                return this.patientRelationshipField;
            }
            set {
                this.patientRelationshipField = value;
            }
        }
        
        public PatientIDType Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        public OptionalNameType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        public DateType DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Communication", IsNullable=false)]
        public CommunicationType[] CommunicationNumbers {
            get {
                return this.communicationNumbersField;
            }
            set {
                this.communicationNumbersField = value;
            }
        }
        
        public PatientLocation PatientLocation {
            get {
                return this.patientLocationField;
            }
            set {
                this.patientLocationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class PatientIDType {
        
        private string[] itemsField;
        
        private ItemsChoiceType1[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("BINLocationNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Commercial", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DEANumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DentistLicenseNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FacilityID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FileID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("HIN", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IndividualPolicyNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicaidNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicalRecordIdentificationNumberEHR", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicareNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MutuallyDefined", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NAICCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NCPDPID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NPI", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PPONumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PatientAccountNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PayerID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PriorAuthorization", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProcessorIdentificationNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PromotionNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SecondaryCoverage", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SocialSecurity", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("StateLicenseNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("UPIN", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT", IsNullable=false)]
    public partial class PatientLocation {
        
        private string facilityUnitField;
        
        private string bedField;
        
        private string roomField;
        
        public string FacilityUnit {
            get {
                return this.facilityUnitField;
            }
            set {
                this.facilityUnitField = value;
            }
        }
        
        public string Bed {
            get {
                return this.bedField;
            }
            set {
                this.bedField = value;
            }
        }
        
        public string Room {
            get {
                return this.roomField;
            }
            set {
                this.roomField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class HistoryRequestPatientType {
        
        private string patientRelationshipField;
        
        private PatientIDType identificationField;
        
        private MandatoryPatientNameType nameField;
        
        private string genderField;
        
        private DateType dateOfBirthField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationNumbersField;
        
        private PatientLocation patientLocationField;
        
        public string PatientRelationship {
            get {
                return this.patientRelationshipField;
            }
            set {
                this.patientRelationshipField = value;
            }
        }
        
        public PatientIDType Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        public MandatoryPatientNameType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        public DateType DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Communication", IsNullable=false)]
        public CommunicationType[] CommunicationNumbers {
            get {
                return this.communicationNumbersField;
            }
            set {
                this.communicationNumbersField = value;
            }
        }
        
        public PatientLocation PatientLocation {
            get {
                return this.patientLocationField;
            }
            set {
                this.patientLocationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class CancelSupervisorType {
        
        private MandatoryProviderIDType identificationField;
        
        private string specialtyField;
        
        private MandatoryNameType nameField;
        
        private string clinicNameField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationNumbersField;
        
        public MandatoryProviderIDType Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        public string Specialty {
            get {
                return this.specialtyField;
            }
            set {
                this.specialtyField = value;
            }
        }
        
        public MandatoryNameType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string ClinicName {
            get {
                return this.clinicNameField;
            }
            set {
                this.clinicNameField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class MandatoryProviderIDType {
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("BINLocationNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Commercial", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DEANumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DentistLicenseNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FacilityID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FileID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("HIN", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IndividualPolicyNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicaidNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicalRecordIdentificationNumberEHR", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicareNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MutuallyDefined", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NAICCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NCPDPID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NPI", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PPONumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PatientAccountNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PayerID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PriorAuthorization", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProcessorIdentificationNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PromotionNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SecondaryCoverage", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SocialSecurity", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("StateLicenseNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("UPIN", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class CensusRequestType {
        
        private string changeRequestTypeField;
        
        private string returnReceiptField;
        
        private string requestReferenceNumberField;
        
        private System.DateTime censusEffectiveDateField;
        
        private bool censusEffectiveDateFieldSpecified;
        
        public string ChangeRequestType {
            get {
                return this.changeRequestTypeField;
            }
            set {
                this.changeRequestTypeField = value;
            }
        }
        
        public string ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CensusEffectiveDate {
            get {
                return this.censusEffectiveDateField;
            }
            set {
                this.censusEffectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CensusEffectiveDateSpecified {
            get {
                return this.censusEffectiveDateFieldSpecified;
            }
            set {
                this.censusEffectiveDateFieldSpecified = value;
            }
        }
    }
}
