namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT 
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/transport")]
    public class HeaderType
    {
        
        private QualifiedAddress toField;
        
        private QualifiedAddress fromField;
        
        private string messageIDField;
        
        private string relatesToMessageIDField;
        
        private System.DateTime sentTimeField;
        
        private SecurityType securityField;
        
        private SenderSoftwareType senderSoftwareField;
        
        private MailboxType mailboxField;
        
        private string testMessageField;
        
        private string rxReferenceNumberField;
        
        private string tertiaryIdentifierField;
        
        private string prescriberOrderNumberField;
        
        private DigitalSignature digitalSignatureField;
        
        /// <remarks/>
        public QualifiedAddress To
        {
            get
            {
                return this.toField;
            }
            set
            {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        public QualifiedAddress From
        {
            get
            {
                return this.fromField;
            }
            set
            {
                this.fromField = value;
            }
        }
        
        /// <remarks/>
        public string MessageID
        {
            get
            {
                return this.messageIDField;
            }
            set
            {
                this.messageIDField = value;
            }
        }
        
        /// <remarks/>
        public string RelatesToMessageID
        {
            get
            {
                return this.relatesToMessageIDField;
            }
            set
            {
                this.relatesToMessageIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SentTime
        {
            get
            {
                return this.sentTimeField;
            }
            set
            {
                this.sentTimeField = value;
            }
        }
        
        /// <remarks/>
        public SecurityType Security
        {
            get
            {
                return this.securityField;
            }
            set
            {
                this.securityField = value;
            }
        }
        
        /// <remarks/>
        public SenderSoftwareType SenderSoftware
        {
            get
            {
                return this.senderSoftwareField;
            }
            set
            {
                this.senderSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public MailboxType Mailbox
        {
            get
            {
                return this.mailboxField;
            }
            set
            {
                this.mailboxField = value;
            }
        }
        
        /// <remarks/>
        public string TestMessage
        {
            get
            {
                return this.testMessageField;
            }
            set
            {
                this.testMessageField = value;
            }
        }
        
        /// <remarks/>
        public string RxReferenceNumber
        {
            get
            {
                return this.rxReferenceNumberField;
            }
            set
            {
                this.rxReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string TertiaryIdentifier
        {
            get
            {
                return this.tertiaryIdentifierField;
            }
            set
            {
                this.tertiaryIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public string PrescriberOrderNumber
        {
            get
            {
                return this.prescriberOrderNumberField;
            }
            set
            {
                this.prescriberOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        public DigitalSignature DigitalSignature
        {
            get
            {
                return this.digitalSignatureField;
            }
            set
            {
                this.digitalSignatureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/specialized")]
    public class CFProductInquiryResponse
    {
        
        private string returnReceiptField;
        
        private MTMResponseType cFResponseField;
        
        private MandatoryPharmacy mandatoryPharmacyField;
        
        private Pharmacist pharmacistField;
        
        private CFMedicationLotNotUsedInCompoundIngredient medicationField;
        
        /// <remarks/>
        public string ReturnReceipt
        {
            get
            {
                return this.returnReceiptField;
            }
            set
            {
                this.returnReceiptField = value;
            }
        }
        
        /// <remarks/>
        public MTMResponseType CFResponse
        {
            get
            {
                return this.cFResponseField;
            }
            set
            {
                this.cFResponseField = value;
            }
        }
        
        /// <remarks/>
        public MandatoryPharmacy MandatoryPharmacy
        {
            get
            {
                return this.mandatoryPharmacyField;
            }
            set
            {
                this.mandatoryPharmacyField = value;
            }
        }
        
        /// <remarks/>
        public Pharmacist Pharmacist
        {
            get
            {
                return this.pharmacistField;
            }
            set
            {
                this.pharmacistField = value;
            }
        }
        
        /// <remarks/>
        public CFMedicationLotNotUsedInCompoundIngredient Medication
        {
            get
            {
                return this.medicationField;
            }
            set
            {
                this.medicationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MTMResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClinicalInformationResponseType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ResponseType", Namespace="http://www.ncpdp.org/schema/specialized")]
    public class ResponseType1
    {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(ApprovedType1))]
        [System.Xml.Serialization.XmlElementAttribute("ApprovedWithChanges", typeof(ApprovedWithChangesType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(DeniedType1))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClinicalInfoApprovedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BasicApprovedType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ApprovedType", Namespace="http://www.ncpdp.org/schema/specialized")]
    public class ApprovedType1
    {
        
        private ReasonCode[] reasonCodeField;
        
        private string referenceNumberField;
        
        private string noteField;
        
        private bool additionalMessageIndicatorField;
        
        private bool additionalMessageIndicatorFieldSpecified;
        
        private string[] messageToFollowMessageIdentifierField;
        
        private NoKnownType[] noKnownField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode[] ReasonCode
        {
            get
            {
                return this.reasonCodeField;
            }
            set
            {
                this.reasonCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceNumber
        {
            get
            {
                return this.referenceNumberField;
            }
            set
            {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public bool AdditionalMessageIndicator
        {
            get
            {
                return this.additionalMessageIndicatorField;
            }
            set
            {
                this.additionalMessageIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalMessageIndicatorSpecified
        {
            get
            {
                return this.additionalMessageIndicatorFieldSpecified;
            }
            set
            {
                this.additionalMessageIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MessageToFollowMessageIdentifier")]
        public string[] MessageToFollowMessageIdentifier
        {
            get
            {
                return this.messageToFollowMessageIdentifierField;
            }
            set
            {
                this.messageToFollowMessageIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NoKnown")]
        public NoKnownType[] NoKnown
        {
            get
            {
                return this.noKnownField;
            }
            set
            {
                this.noKnownField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DeniedType", Namespace="http://www.ncpdp.org/schema/specialized")]
    public class DeniedType1
    {
        
        private ReasonCode[] reasonCodeField;
        
        private string referenceNumberField;
        
        private string denialReasonField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode[] ReasonCode
        {
            get
            {
                return this.reasonCodeField;
            }
            set
            {
                this.reasonCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceNumber
        {
            get
            {
                return this.referenceNumberField;
            }
            set
            {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DenialReason
        {
            get
            {
                return this.denialReasonField;
            }
            set
            {
                this.denialReasonField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pharmacy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MandatoryPharmacy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MandatoryAddressPharmacy))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/structures")]
    public class OptionalPharmacy
    {
        
        private PharmacyID identificationField;
        
        private string specialtyField;
        
        private NameType pharmacistField;
        
        private string businessNameField;
        
        private AddressType addressField;
        
        private CommunicationNumbersType communicationNumbersField;
        
        /// <remarks/>
        public PharmacyID Identification
        {
            get
            {
                return this.identificationField;
            }
            set
            {
                this.identificationField = value;
            }
        }
        
        /// <remarks/>
        public string Specialty
        {
            get
            {
                return this.specialtyField;
            }
            set
            {
                this.specialtyField = value;
            }
        }
        
        /// <remarks/>
        public NameType Pharmacist
        {
            get
            {
                return this.pharmacistField;
            }
            set
            {
                this.pharmacistField = value;
            }
        }
        
        /// <remarks/>
        public string BusinessName
        {
            get
            {
                return this.businessNameField;
            }
            set
            {
                this.businessNameField = value;
            }
        }
        
        /// <remarks/>
        public AddressType Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public CommunicationNumbersType CommunicationNumbers
        {
            get
            {
                return this.communicationNumbersField;
            }
            set
            {
                this.communicationNumbersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupervisorID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProviderID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PharmacyID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PharmacistID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayerID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HistorySourceID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityID))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/datatypes")]
    public abstract class SuperSetID
    {
        
        private string nCPDPIDField;
        
        private string stateLicenseNumberField;
        
        private string medicareNumberField;
        
        private string medicaidNumberField;
        
        private string uPINField;
        
        private string facilityIDField;
        
        private string payerIDField;
        
        private string processorIdentificationNumberField;
        
        private string bINLocationNumberField;
        
        private string medicalRecordIdentificationNumberEHRField;
        
        private string patientAccountNumberField;
        
        private string dEANumberField;
        
        private string hINField;
        
        private string nAICCodeField;
        
        private string socialSecurityField;
        
        private string nPIField;
        
        private string priorAuthorizationField;
        
        private string certificateToPrescribeField;
        
        private string data2000WaiverIDField;
        
        private string mutuallyDefinedField;
        
        /// <remarks/>
        public string NCPDPID
        {
            get
            {
                return this.nCPDPIDField;
            }
            set
            {
                this.nCPDPIDField = value;
            }
        }
        
        /// <remarks/>
        public string StateLicenseNumber
        {
            get
            {
                return this.stateLicenseNumberField;
            }
            set
            {
                this.stateLicenseNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MedicareNumber
        {
            get
            {
                return this.medicareNumberField;
            }
            set
            {
                this.medicareNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MedicaidNumber
        {
            get
            {
                return this.medicaidNumberField;
            }
            set
            {
                this.medicaidNumberField = value;
            }
        }
        
        /// <remarks/>
        public string UPIN
        {
            get
            {
                return this.uPINField;
            }
            set
            {
                this.uPINField = value;
            }
        }
        
        /// <remarks/>
        public string FacilityID
        {
            get
            {
                return this.facilityIDField;
            }
            set
            {
                this.facilityIDField = value;
            }
        }
        
        /// <remarks/>
        public string PayerID
        {
            get
            {
                return this.payerIDField;
            }
            set
            {
                this.payerIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProcessorIdentificationNumber
        {
            get
            {
                return this.processorIdentificationNumberField;
            }
            set
            {
                this.processorIdentificationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string BINLocationNumber
        {
            get
            {
                return this.bINLocationNumberField;
            }
            set
            {
                this.bINLocationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MedicalRecordIdentificationNumberEHR
        {
            get
            {
                return this.medicalRecordIdentificationNumberEHRField;
            }
            set
            {
                this.medicalRecordIdentificationNumberEHRField = value;
            }
        }
        
        /// <remarks/>
        public string PatientAccountNumber
        {
            get
            {
                return this.patientAccountNumberField;
            }
            set
            {
                this.patientAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DEANumber
        {
            get
            {
                return this.dEANumberField;
            }
            set
            {
                this.dEANumberField = value;
            }
        }
        
        /// <remarks/>
        public string HIN
        {
            get
            {
                return this.hINField;
            }
            set
            {
                this.hINField = value;
            }
        }
        
        /// <remarks/>
        public string NAICCode
        {
            get
            {
                return this.nAICCodeField;
            }
            set
            {
                this.nAICCodeField = value;
            }
        }
        
        /// <remarks/>
        public string SocialSecurity
        {
            get
            {
                return this.socialSecurityField;
            }
            set
            {
                this.socialSecurityField = value;
            }
        }
        
        /// <remarks/>
        public string NPI
        {
            get
            {
                return this.nPIField;
            }
            set
            {
                this.nPIField = value;
            }
        }
        
        /// <remarks/>
        public string PriorAuthorization
        {
            get
            {
                return this.priorAuthorizationField;
            }
            set
            {
                this.priorAuthorizationField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateToPrescribe
        {
            get
            {
                return this.certificateToPrescribeField;
            }
            set
            {
                this.certificateToPrescribeField = value;
            }
        }
        
        /// <remarks/>
        public string Data2000WaiverID
        {
            get
            {
                return this.data2000WaiverIDField;
            }
            set
            {
                this.data2000WaiverIDField = value;
            }
        }
        
        /// <remarks/>
        public string MutuallyDefined
        {
            get
            {
                return this.mutuallyDefinedField;
            }
            set
            {
                this.mutuallyDefinedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommunicationNumbersTypeRestricted))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/datatypes")]
    public class CommunicationNumbersType
    {
        
        private PhoneType primaryTelephoneField;
        
        private PhoneType[] beeperField;
        
        private string[] electronicMailField;
        
        private PhoneType[] faxField;
        
        private PhoneType[] homeTelephoneField;
        
        private PhoneType[] workTelephoneField;
        
        private PhoneType[] otherTelephoneField;
        
        /// <remarks/>
        public PhoneType PrimaryTelephone
        {
            get
            {
                return this.primaryTelephoneField;
            }
            set
            {
                this.primaryTelephoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Beeper")]
        public PhoneType[] Beeper
        {
            get
            {
                return this.beeperField;
            }
            set
            {
                this.beeperField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElectronicMail")]
        public string[] ElectronicMail
        {
            get
            {
                return this.electronicMailField;
            }
            set
            {
                this.electronicMailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fax")]
        public PhoneType[] Fax
        {
            get
            {
                return this.faxField;
            }
            set
            {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HomeTelephone")]
        public PhoneType[] HomeTelephone
        {
            get
            {
                return this.homeTelephoneField;
            }
            set
            {
                this.homeTelephoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WorkTelephone")]
        public PhoneType[] WorkTelephone
        {
            get
            {
                return this.workTelephoneField;
            }
            set
            {
                this.workTelephoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherTelephone")]
        public PhoneType[] OtherTelephone
        {
            get
            {
                return this.otherTelephoneField;
            }
            set
            {
                this.otherTelephoneField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/datatypes")]
    public class PhoneType
    {
        
        private string numberField;
        
        private string extensionField;
        
        private BooleanCode supportsSMSField;
        
        private bool supportsSMSFieldSpecified;
        
        /// <remarks/>
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        public string Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
        
        /// <remarks/>
        public BooleanCode SupportsSMS
        {
            get
            {
                return this.supportsSMSField;
            }
            set
            {
                this.supportsSMSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupportsSMSSpecified
        {
            get
            {
                return this.supportsSMSFieldSpecified;
            }
            set
            {
                this.supportsSMSFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFRxEntryTechnician))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Pharmacist_V2013101", Namespace="http://www.ncpdp.org/schema/structures")]
    public class Pharmacist
    {
        
        private PharmacistID identificationField;
        
        private NameType nameField;
        
        private string businessNameField;
        
        private AddressType addressField;
        
        private CommunicationNumbersType communicationNumbersField;
        
        /// <remarks/>
        public PharmacistID Identification
        {
            get
            {
                return this.identificationField;
            }
            set
            {
                this.identificationField = value;
            }
        }
        
        /// <remarks/>
        public NameType Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string BusinessName
        {
            get
            {
                return this.businessNameField;
            }
            set
            {
                this.businessNameField = value;
            }
        }
        
        /// <remarks/>
        public AddressType Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public CommunicationNumbersType CommunicationNumbers
        {
            get
            {
                return this.communicationNumbersField;
            }
            set
            {
                this.communicationNumbersField = value;
            }
        }
    }
}
