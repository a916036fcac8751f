using System.Xml.Serialization;
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Release {
        
        private string nameField;
        
        private string versionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PasswordRequestType {
        
        private string oldPasswordField;
        
        private string newPasswordField;

        /// <remarks/>
        public string OldPassword {
            get {
                return this.oldPasswordField;
            }
            set {
                this.oldPasswordField = value;
            }
        }
        
        /// <remarks/>
        public string NewPassword {
            get {
                return this.newPasswordField;
            }
            set {
                this.newPasswordField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetMessage {
        
        private bool returnReceiptField;

        private bool returnReceiptFieldSpecified;
        
        private string requestReferenceNumberField;

        /// <remarks/>
        public bool ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified {
            get {
                return this.returnReceiptFieldSpecified;
            }
            set {
                this.returnReceiptFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Error {
        
        private TransactionErrorCode codeField;
        
        private DescriptionCode[] descriptionCodeField;
        
        private string descriptionField;

        /// <remarks/>
        public TransactionErrorCode Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DescriptionCode")]
        public DescriptionCode[] DescriptionCode {
            get {
                return this.descriptionCodeField;
            }
            set {
                this.descriptionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class SpecializedResponse {
        
        private MessageFunctionCode messageRequestCodeField;
        
        private bool messageRequestCodeFieldSpecified;
        
        private bool returnReceiptField;
        
        private bool returnReceiptFieldSpecified;
        
        private string requestReferenceNumberField;
        
        private string followUpRequestField;
        
        private Facility[] facilityField;
        
        private PatientFullTypeAbstract[] patientField;
        
        private Pharmacist[] pharmacistField;
        
        private Pharmacy[] pharmacyField;
        
        private HistoryPrescriberChoice[] prescriberField;
        
        private Provider[] providerField;
        
        private SpecializedServiceType[] serviceField;
        
        private SpecializedResponseAbstractType[] responseField;
        
        private Consent consentField;

        private bool consentFieldSpecified;
        
        private ClinicalInformationFormatSupported clinicalInfoFormatsSupportedField;
        
        private ClinicalInfoTypesRequested[] clinicalInfoTypesRequestedField;
        
        private Attachment[] clinicalInfoAttachmentField;
        
        private string noteField;

        /// <remarks/>
        public MessageFunctionCode MessageRequestCode {
            get {
                return this.messageRequestCodeField;
            }
            set {
                this.messageRequestCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageRequestCodeSpecified {
            get {
                return this.messageRequestCodeFieldSpecified;
            }
            set {
                this.messageRequestCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified {
            get {
                return this.returnReceiptFieldSpecified;
            }
            set {
                this.returnReceiptFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string RequestReferenceNumber {
            get {
                return this.requestReferenceNumberField;
            }
            set {
                this.requestReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string FollowUpRequest {
            get {
                return this.followUpRequestField;
            }
            set {
                this.followUpRequestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Facility")]
        public Facility[] Facility {
            get {
                return this.facilityField;
            }
            set {
                this.facilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Patient")]
        public PatientFullTypeAbstract[] Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pharmacist")]
        public Pharmacist[] Pharmacist {
            get {
                return this.pharmacistField;
            }
            set {
                this.pharmacistField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pharmacy")]
        public Pharmacy[] Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Prescriber")]
        public HistoryPrescriberChoice[] Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Provider")]
        public Provider[] Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public SpecializedServiceType[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Response")]
        public SpecializedResponseAbstractType[] Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        /// <remarks/>
        public Consent Consent {
            get {
                return this.consentField;
            }
            set {
                this.consentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentSpecified {
            get {
                return this.consentFieldSpecified;
            }
            set {
                this.consentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ClinicalInformationFormatSupported ClinicalInfoFormatsSupported {
            get {
                return this.clinicalInfoFormatsSupportedField;
            }
            set {
                this.clinicalInfoFormatsSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoTypesRequested")]
        public ClinicalInfoTypesRequested[] ClinicalInfoTypesRequested {
            get {
                return this.clinicalInfoTypesRequestedField;
            }
            set {
                this.clinicalInfoTypesRequestedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClinicalInfoAttachment")]
        public Attachment[] ClinicalInfoAttachment {
            get {
                return this.clinicalInfoAttachmentField;
            }
            set {
                this.clinicalInfoAttachmentField = value;
            }
        }
        
        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Facility {
        
        private FacilityID identificationField;
        
        private string facilityNameField;
        
        private AddressType addressField;
        
        private CommunicationNumbersType communicationNumbersField;

        /// <remarks/>
        public FacilityID Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        /// <remarks/>
        public string FacilityName {
            get {
                return this.facilityNameField;
            }
            set {
                this.facilityNameField = value;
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
        public CommunicationNumbersType CommunicationNumbers {
            get {
                return this.communicationNumbersField;
            }
            set {
                this.communicationNumbersField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VeterinarianID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupervisorID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PharmacyID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PharmacistID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayerID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAProcessorID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonVeterinarianID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HistorySourceID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FollowUpPrescriberID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityID))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class SuperSetID {
        
        private string nCPDPIDField;
        
        private string stateLicenseNumberField;
        
        private string medicareNumberField;
        
        private string medicaidNumberField;
        
        private string uPINField;
        
        private string facilityIDField;
        
        private string payerIDField;
        
        private string processorIdentificationNumberField;
        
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
        
        private string standardUniqueHealthPlanIdentifierField;
        
        private string rEMSPatientIDField;
        
        private string rEMSHealthcareSettingEnrollmentIDField;
        
        private string rEMSHealthcareProviderEnrollmentIDField;
        
        private string stateControlSubstanceNumberField;
        
        private string iINNumberField;
        
        private string uSMilitaryIDField;
        
        private string stateIssuedIDField;
        
        private string passportIDField;
        
        private string indianTribalIDField;

        /// <remarks/>
        public string NCPDPID {
            get {
                return this.nCPDPIDField;
            }
            set {
                this.nCPDPIDField = value;
            }
        }
        
        /// <remarks/>
        public string StateLicenseNumber {
            get {
                return this.stateLicenseNumberField;
            }
            set {
                this.stateLicenseNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MedicareNumber {
            get {
                return this.medicareNumberField;
            }
            set {
                this.medicareNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MedicaidNumber {
            get {
                return this.medicaidNumberField;
            }
            set {
                this.medicaidNumberField = value;
            }
        }
        
        /// <remarks/>
        public string UPIN {
            get {
                return this.uPINField;
            }
            set {
                this.uPINField = value;
            }
        }
        
        /// <remarks/>
        public string FacilityID {
            get {
                return this.facilityIDField;
            }
            set {
                this.facilityIDField = value;
            }
        }
        
        /// <remarks/>
        public string PayerID {
            get {
                return this.payerIDField;
            }
            set {
                this.payerIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProcessorIdentificationNumber {
            get {
                return this.processorIdentificationNumberField;
            }
            set {
                this.processorIdentificationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MedicalRecordIdentificationNumberEHR {
            get {
                return this.medicalRecordIdentificationNumberEHRField;
            }
            set {
                this.medicalRecordIdentificationNumberEHRField = value;
            }
        }
        
        /// <remarks/>
        public string PatientAccountNumber {
            get {
                return this.patientAccountNumberField;
            }
            set {
                this.patientAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DEANumber {
            get {
                return this.dEANumberField;
            }
            set {
                this.dEANumberField = value;
            }
        }
        
        /// <remarks/>
        public string HIN {
            get {
                return this.hINField;
            }
            set {
                this.hINField = value;
            }
        }
        
        /// <remarks/>
        public string NAICCode {
            get {
                return this.nAICCodeField;
            }
            set {
                this.nAICCodeField = value;
            }
        }
        
        /// <remarks/>
        public string SocialSecurity {
            get {
                return this.socialSecurityField;
            }
            set {
                this.socialSecurityField = value;
            }
        }
        
        /// <remarks/>
        public string NPI {
            get {
                return this.nPIField;
            }
            set {
                this.nPIField = value;
            }
        }
        
        /// <remarks/>
        public string PriorAuthorization {
            get {
                return this.priorAuthorizationField;
            }
            set {
                this.priorAuthorizationField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateToPrescribe {
            get {
                return this.certificateToPrescribeField;
            }
            set {
                this.certificateToPrescribeField = value;
            }
        }
        
        /// <remarks/>
        public string Data2000WaiverID {
            get {
                return this.data2000WaiverIDField;
            }
            set {
                this.data2000WaiverIDField = value;
            }
        }
        
        /// <remarks/>
        public string MutuallyDefined {
            get {
                return this.mutuallyDefinedField;
            }
            set {
                this.mutuallyDefinedField = value;
            }
        }
        
        /// <remarks/>
        public string StandardUniqueHealthPlanIdentifier {
            get {
                return this.standardUniqueHealthPlanIdentifierField;
            }
            set {
                this.standardUniqueHealthPlanIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public string REMSPatientID {
            get {
                return this.rEMSPatientIDField;
            }
            set {
                this.rEMSPatientIDField = value;
            }
        }
        
        /// <remarks/>
        public string REMSHealthcareSettingEnrollmentID {
            get {
                return this.rEMSHealthcareSettingEnrollmentIDField;
            }
            set {
                this.rEMSHealthcareSettingEnrollmentIDField = value;
            }
        }
        
        /// <remarks/>
        public string REMSHealthcareProviderEnrollmentID {
            get {
                return this.rEMSHealthcareProviderEnrollmentIDField;
            }
            set {
                this.rEMSHealthcareProviderEnrollmentIDField = value;
            }
        }
        
        /// <remarks/>
        public string StateControlSubstanceNumber {
            get {
                return this.stateControlSubstanceNumberField;
            }
            set {
                this.stateControlSubstanceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string IINNumber {
            get {
                return this.iINNumberField;
            }
            set {
                this.iINNumberField = value;
            }
        }
        
        /// <remarks/>
        public string USMilitaryID {
            get {
                return this.uSMilitaryIDField;
            }
            set {
                this.uSMilitaryIDField = value;
            }
        }
        
        /// <remarks/>
        public string StateIssuedID {
            get {
                return this.stateIssuedIDField;
            }
            set {
                this.stateIssuedIDField = value;
            }
        }
        
        /// <remarks/>
        public string PassportID {
            get {
                return this.passportIDField;
            }
            set {
                this.passportIDField = value;
            }
        }
        
        /// <remarks/>
        public string IndianTribalID {
            get {
                return this.indianTribalIDField;
            }
            set {
                this.indianTribalIDField = value;
            }
        }
    }
}
