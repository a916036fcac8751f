using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        private OrderGroup prescriberOrderGroupField;
        private OrderGroup rxReferenceOrderGroupField;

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

        public OrderGroup PrescriberOrderGroup
        {
            get
            {
                return this.prescriberOrderGroupField;
            }
            set
            {
                this.prescriberOrderGroupField = value;
            }
        }

        public OrderGroup RxReferenceOrderGroup
        {
            get
            {
                return this.rxReferenceOrderGroupField;
            }
            set
            {
                this.rxReferenceOrderGroupField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdatePortal
    {
        private string portalIDField;
        private string messageCategoryField;
        private DirectoryPortalConfigurationType configurationField;

        public string PortalID
        {
            get
            {
                return this.portalIDField;
            }
            set
            {
                this.portalIDField = value;
            }
        }

        public string MessageCategory
        {
            get
            {
                return this.messageCategoryField;
            }
            set
            {
                this.messageCategoryField = value;
            }
        }

        public DirectoryPortalConfigurationType Configuration
        {
            get
            {
                return this.configurationField;
            }
            set
            {
                this.configurationField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryPortalConfigurationType
    {
        private string nameField;
        private string activeField;

        public string Name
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

        public string Active
        {
            get
            {
                return this.activeField;
            }
            set
            {
                this.activeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetProviderLocationResponse
    {
        private DirectoryProviderLocationItemType[] getProviderLocationResponseItemField;

        [System.Xml.Serialization.XmlElementAttribute("GetProviderLocationResponseItem")]
        public DirectoryProviderLocationItemType[] GetProviderLocationResponseItem
        {
            get
            {
                return this.getProviderLocationResponseItemField;
            }
            set
            {
                this.getProviderLocationResponseItemField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryProviderLocationItemType
    {
        private DirectoryInformationType directoryInformationField;
        private DirectoryProviderLocationType providerLocationField;

        public DirectoryInformationType DirectoryInformation
        {
            get
            {
                return this.directoryInformationField;
            }
            set
            {
                this.directoryInformationField = value;
            }
        }

        public DirectoryProviderLocationType ProviderLocation
        {
            get
            {
                return this.providerLocationField;
            }
            set
            {
                this.providerLocationField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryInformationType
    {
        private string accountIDField;
        private string portalIDField;
        private System.DateTime activeStartTimeField;
        private System.DateTime activeEndTimeField;
        private DirectorySpecialtyType[] directorySpecialtiesField;
        private string faxBackupField;
        private ServiceLevelType[] serviceLevelsField;
        private string testField;
        private UseCaseType[] useCasesField;

        public string AccountID
        {
            get
            {
                return this.accountIDField;
            }
            set
            {
                this.accountIDField = value;
            }
        }

        public string PortalID
        {
            get
            {
                return this.portalIDField;
            }
            set
            {
                this.portalIDField = value;
            }
        }

        public System.DateTime ActiveStartTime
        {
            get
            {
                return this.activeStartTimeField;
            }
            set
            {
                this.activeStartTimeField = value;
            }
        }

        public System.DateTime ActiveEndTime
        {
            get
            {
                return this.activeEndTimeField;
            }
            set
            {
                this.activeEndTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("DirectorySpecialty", IsNullable = false)]
        public DirectorySpecialtyType[] DirectorySpecialties
        {
            get
            {
                return this.directorySpecialtiesField;
            }
            set
            {
                this.directorySpecialtiesField = value;
            }
        }

        public string FaxBackup
        {
            get
            {
                return this.faxBackupField;
            }
            set
            {
                this.faxBackupField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceLevel", IsNullable = false)]
        public ServiceLevelType[] ServiceLevels
        {
            get
            {
                return this.serviceLevelsField;
            }
            set
            {
                this.serviceLevelsField = value;
            }
        }

        public string Test
        {
            get
            {
                return this.testField;
            }
            set
            {
                this.testField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("UseCase", IsNullable = false)]
        public UseCaseType[] UseCases
        {
            get
            {
                return this.useCasesField;
            }
            set
            {
                this.useCasesField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryProviderLocationType
    {
        private DirectoryProviderLocationIDType identificationField;
        private string specialtyField;
        private DirectoryPracticeLocationType practiceLocationField;
        private NameType nameField;
        private NameType formerNameField;
        private MandatoryAddressType addressField;
        private DirectoryCommunicationNumbersType communicationNumbersField;

        public DirectoryProviderLocationIDType Identification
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

        public DirectoryPracticeLocationType PracticeLocation
        {
            get
            {
                return this.practiceLocationField;
            }
            set
            {
                this.practiceLocationField = value;
            }
        }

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

        public NameType FormerName
        {
            get
            {
                return this.formerNameField;
            }
            set
            {
                this.formerNameField = value;
            }
        }

        public MandatoryAddressType Address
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

        public DirectoryCommunicationNumbersType CommunicationNumbers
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

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryProviderLocationIDType
    {
        private string stateLicenseNumberField;
        private string medicareNumberField;
        private string medicaidNumberField;
        private string uPINField;
        private string dEANumberField;
        private string hINField;
        private string socialSecurityField;
        private string nPIField;
        private string certificateToPrescribeField;
        private string data2000WaiverIDField;
        private string mutuallyDefinedField;
        private string rEMSHealthcareProviderEnrollmentIDField;
        private string stateControlSubstanceNumberField;
        private string sPIField;
        private string veterinarianField;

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

        public string REMSHealthcareProviderEnrollmentID
        {
            get
            {
                return this.rEMSHealthcareProviderEnrollmentIDField;
            }
            set
            {
                this.rEMSHealthcareProviderEnrollmentIDField = value;
            }
        }

        public string StateControlSubstanceNumber
        {
            get
            {
                return this.stateControlSubstanceNumberField;
            }
            set
            {
                this.stateControlSubstanceNumberField = value;
            }
        }

        public string SPI
        {
            get
            {
                return this.sPIField;
            }
            set
            {
                this.sPIField = value;
            }
        }

        public string Veterinarian
        {
            get
            {
                return this.veterinarianField;
            }
            set
            {
                this.veterinarianField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryPracticeLocationType
    {
        private DirectoryPracticeLocationIDType identificationField;
        private string businessNameField;

        public DirectoryPracticeLocationIDType Identification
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
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryCommunicationNumbersType
    {
        private PhoneType primaryTelephoneField;
        private PhoneType[] beeperField;
        private string electronicMailField;
        private PhoneType faxField;
        private PhoneType[] homeTelephoneField;
        private PhoneType[] workTelephoneField;
        private PhoneType[] otherTelephoneField;
        private string directAddressField;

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

        public string ElectronicMail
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

        public PhoneType Fax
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

        public string DirectAddress
        {
            get
            {
                return this.directAddressField;
            }
            set
            {
                this.directAddressField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PhoneType
    {
        private string numberField;
        private string extensionField;
        private BooleanCode supportsSMSField;
        private bool supportsSMSFieldSpecified;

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

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPortalResponse
    {
        private string portalIDField;
        private string messageCategoryField;
        private DirectoryPortalConfigurationType[] configurationsField;

        public string PortalID
        {
            get
            {
                return this.portalIDField;
            }
            set
            {
                this.portalIDField = value;
            }
        }

        public string MessageCategory
        {
            get
            {
                return this.messageCategoryField;
            }
            set
            {
                this.messageCategoryField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Configuration", IsNullable = false)]
        public DirectoryPortalConfigurationType[] Configurations
        {
            get
            {
                return this.configurationsField;
            }
            set
            {
                this.configurationsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPortal
    {
        private string portalIDField;
        private string messageCategoryField;

        public string PortalID
        {
            get
            {
                return this.portalIDField;
            }
            set
            {
                this.portalIDField = value;
            }
        }

        public string MessageCategory
        {
            get
            {
                return this.messageCategoryField;
            }
            set
            {
                this.messageCategoryField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetOrganizationResponse
    {
        private DirectoryOrganizationItemType[] getOrganizationResponseItemField;

        [System.Xml.Serialization.XmlElementAttribute("GetOrganizationResponseItem")]
        public DirectoryOrganizationItemType[] GetOrganizationResponseItem
        {
            get
            {
                return this.getOrganizationResponseItemField;
            }
            set
            {
                this.getOrganizationResponseItemField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryOrganizationItemType
    {
        private DirectoryInformationType directoryInformationField;
        private DirectoryOrganizationType organizationField;

        public DirectoryInformationType DirectoryInformation
        {
            get
            {
                return this.directoryInformationField;
            }
            set
            {
                this.directoryInformationField = value;
            }
        }

        public DirectoryOrganizationType Organization
        {
            get
            {
                return this.organizationField;
            }
            set
            {
                this.organizationField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryOrganizationType
    {
        private DirectoryOrganizationIDType identificationField;
        private string organizationNameField;
        private string organizationTypeField;
        private MandatoryAddressType addressField;
        private DirectoryCommunicationNumbersType communicationNumbersField;
        private string crossStreetField;
        private string descriptionField;
        private OperatingStatusType operatingStatusField;
        private string parentOrganizationIDField;
        private string pharmacyHoursOfOperationField;
        private string replaceNCPDPIDField;
        private string supportsNonVeterinarianField;
        private string supportsVeterinarianField;

        public DirectoryOrganizationIDType Identification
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

        public string OrganizationName
        {
            get
            {
                return this.organizationNameField;
            }
            set
            {
                this.organizationNameField = value;
            }
        }

        public string OrganizationType
        {
            get
            {
                return this.organizationTypeField;
            }
            set
            {
                this.organizationTypeField = value;
            }
        }

        public MandatoryAddressType Address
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

        public DirectoryCommunicationNumbersType CommunicationNumbers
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

        public string CrossStreet
        {
            get
            {
                return this.crossStreetField;
            }
            set
            {
                this.crossStreetField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        public OperatingStatusType OperatingStatus
        {
            get
            {
                return this.operatingStatusField;
            }
            set
            {
                this.operatingStatusField = value;
            }
        }

        public string ParentOrganizationID
        {
            get
            {
                return this.parentOrganizationIDField;
            }
            set
            {
                this.parentOrganizationIDField = value;
            }
        }

        public string PharmacyHoursOfOperation
        {
            get
            {
                return this.pharmacyHoursOfOperationField;
            }
            set
            {
                this.pharmacyHoursOfOperationField = value;
            }
        }

        public string ReplaceNCPDPID
        {
            get
            {
                return this.replaceNCPDPIDField;
            }
            set
            {
                this.replaceNCPDPIDField = value;
            }
        }

        public string SupportsNonVeterinarian
        {
            get
            {
                return this.supportsNonVeterinarianField;
            }
            set
            {
                this.supportsNonVeterinarianField = value;
            }
        }

        public string SupportsVeterinarian
        {
            get
            {
                return this.supportsVeterinarianField;
            }
            set
            {
                this.supportsVeterinarianField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryOrganizationIDType
    {
        private string nCPDPIDField;
        private string stateLicenseNumberField;
        private string medicareNumberField;
        private string medicaidNumberField;
        private string uPINField;
        private string facilityIDField;
        private string payerIDField;
        private string dEANumberField;
        private string hINField;
        private string nPIField;
        private string mutuallyDefinedField;
        private string iHEIDField;
        private string organizationIDField;
        private string participantUIDField;
        private string storeNumberField;
        private string systemIDField;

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

        public string IHEID
        {
            get
            {
                return this.iHEIDField;
            }
            set
            {
                this.iHEIDField = value;
            }
        }

        public string OrganizationID
        {
            get
            {
                return this.organizationIDField;
            }
            set
            {
                this.organizationIDField = value;
            }
        }

        public string ParticipantUID
        {
            get
            {
                return this.participantUIDField;
            }
            set
            {
                this.participantUIDField = value;
            }
        }

        public string StoreNumber
        {
            get
            {
                return this.storeNumberField;
            }
            set
            {
                this.storeNumberField = value;
            }
        }

        public string SystemID
        {
            get
            {
                return this.systemIDField;
            }
            set
            {
                this.systemIDField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingStatusType
    {
        private string statusField;
        private string notesField;

        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public string Notes
        {
            get
            {
                return this.notesField;
            }
            set
            {
                this.notesField = value;
            }
        }
    }

}
