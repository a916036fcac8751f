namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class CampaignStatisticsType {
        
        private bool expireSoonField;
        
        private bool expireSoonFieldSpecified;
        
        private int rankField;
        
        private bool rankFieldSpecified;
        
        private string textField;
        
        private int currentEngagementsField;
        
        private bool currentEngagementsFieldSpecified;
        
        /// <remarks/>
        public bool ExpireSoon {
            get {
                return this.expireSoonField;
            }
            set {
                this.expireSoonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireSoonSpecified {
            get {
                return this.expireSoonFieldSpecified;
            }
            set {
                this.expireSoonFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Rank {
            get {
                return this.rankField;
            }
            set {
                this.rankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RankSpecified {
            get {
                return this.rankFieldSpecified;
            }
            set {
                this.rankFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        public int CurrentEngagements {
            get {
                return this.currentEngagementsField;
            }
            set {
                this.currentEngagementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentEngagementsSpecified {
            get {
                return this.currentEngagementsFieldSpecified;
            }
            set {
                this.currentEngagementsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class CampaignContentRuleType {
        
        private string templateIdField;
        
        private PrescriptionRuleType ruleField;
        
        private PrescriptionRuleType exclusionRuleField;
        
        private string contentIdField;
        
        private CampaignContentBuilderType contentBuilderField;
        
        private bool contentBuilderFieldSpecified;
        
        /// <remarks/>
        public string TemplateId {
            get {
                return this.templateIdField;
            }
            set {
                this.templateIdField = value;
            }
        }
        
        /// <remarks/>
        public PrescriptionRuleType Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
        
        /// <remarks/>
        public PrescriptionRuleType ExclusionRule {
            get {
                return this.exclusionRuleField;
            }
            set {
                this.exclusionRuleField = value;
            }
        }
        
        /// <remarks/>
        public string ContentId {
            get {
                return this.contentIdField;
            }
            set {
                this.contentIdField = value;
            }
        }
        
        /// <remarks/>
        public CampaignContentBuilderType ContentBuilder {
            get {
                return this.contentBuilderField;
            }
            set {
                this.contentBuilderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContentBuilderSpecified {
            get {
                return this.contentBuilderFieldSpecified;
            }
            set {
                this.contentBuilderFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class PrescriptionRuleType {
        
        private PrescriptionRuleLogicalType itemField;
        
        private ItemChoiceType4 itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("All", typeof(PrescriptionRuleLogicalType))]
        [System.Xml.Serialization.XmlElementAttribute("Any", typeof(PrescriptionRuleLogicalType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public PrescriptionRuleLogicalType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class PrescriptionRuleLogicalType {
        
        private string drugListField;
        
        private string[] drugNameField;
        
        private string[] cohortField;
        
        private string[] zipCodeField;
        
        private string zipCodeListFileNameField;
        
        private AgeRangeType[] ageRangeField;
        
        private string[] genericIdField;
        
        /// <remarks/>
        public string DrugList {
            get {
                return this.drugListField;
            }
            set {
                this.drugListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DrugName")]
        public string[] DrugName {
            get {
                return this.drugNameField;
            }
            set {
                this.drugNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cohort")]
        public string[] Cohort {
            get {
                return this.cohortField;
            }
            set {
                this.cohortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZipCode")]
        public string[] ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ZipCodeListFileName {
            get {
                return this.zipCodeListFileNameField;
            }
            set {
                this.zipCodeListFileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgeRange")]
        public AgeRangeType[] AgeRange {
            get {
                return this.ageRangeField;
            }
            set {
                this.ageRangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GenericId")]
        public string[] GenericId {
            get {
                return this.genericIdField;
            }
            set {
                this.genericIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class SiteDescriptorType {
        
        private string inviteCodeField;
        
        private InvitationKindType invitationTypeField;
        
        private bool invitationTypeFieldSpecified;
        
        private string recordLocatorField;
        
        private int unclaimedPatientCountField;
        
        private bool protectedField;
        
        private PatientType[] claimedPatientField;
        
        /// <remarks/>
        public string InviteCode {
            get {
                return this.inviteCodeField;
            }
            set {
                this.inviteCodeField = value;
            }
        }
        
        /// <remarks/>
        public InvitationKindType InvitationType {
            get {
                return this.invitationTypeField;
            }
            set {
                this.invitationTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvitationTypeSpecified {
            get {
                return this.invitationTypeFieldSpecified;
            }
            set {
                this.invitationTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string RecordLocator {
            get {
                return this.recordLocatorField;
            }
            set {
                this.recordLocatorField = value;
            }
        }
        
        /// <remarks/>
        public int UnclaimedPatientCount {
            get {
                return this.unclaimedPatientCountField;
            }
            set {
                this.unclaimedPatientCountField = value;
            }
        }
        
        /// <remarks/>
        public bool Protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClaimedPatient")]
        public PatientType[] ClaimedPatient {
            get {
                return this.claimedPatientField;
            }
            set {
                this.claimedPatientField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class AuthenticationResponseType {
        
        private string securityTokenField;
        
        private string secureCookieField;
        
        private System.DateTime secureCookieExpirationDateField;
        
        private bool secureCookieExpirationDateFieldSpecified;
        
        private SiteAccessLevelType siteAccessLevelField;
        
        private bool siteAccessLevelFieldSpecified;
        
        private SiteDescriptorType siteDescriptorField;
        
        private string timeZoneIdField;
        
        private string[] permissionsField;
        
        private UserType userField;
        
        private string[] featureField;
        
        /// <remarks/>
        public string SecurityToken {
            get {
                return this.securityTokenField;
            }
            set {
                this.securityTokenField = value;
            }
        }
        
        /// <remarks/>
        public string SecureCookie {
            get {
                return this.secureCookieField;
            }
            set {
                this.secureCookieField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SecureCookieExpirationDate {
            get {
                return this.secureCookieExpirationDateField;
            }
            set {
                this.secureCookieExpirationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureCookieExpirationDateSpecified {
            get {
                return this.secureCookieExpirationDateFieldSpecified;
            }
            set {
                this.secureCookieExpirationDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SiteAccessLevelType SiteAccessLevel {
            get {
                return this.siteAccessLevelField;
            }
            set {
                this.siteAccessLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SiteAccessLevelSpecified {
            get {
                return this.siteAccessLevelFieldSpecified;
            }
            set {
                this.siteAccessLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SiteDescriptorType SiteDescriptor {
            get {
                return this.siteDescriptorField;
            }
            set {
                this.siteDescriptorField = value;
            }
        }
        
        /// <remarks/>
        public string TimeZoneId {
            get {
                return this.timeZoneIdField;
            }
            set {
                this.timeZoneIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Permissions")]
        public string[] Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
        
        /// <remarks/>
        public UserType User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public string[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class UpdateBasketInfoType {
        
        private string recordLocatorField;
        
        private string patientIdField;
        
        private string basketIdField;
        
        private BasketItemSelectionType[] basketItemSelectionStatusField;
        
        /// <remarks/>
        public string RecordLocator {
            get {
                return this.recordLocatorField;
            }
            set {
                this.recordLocatorField = value;
            }
        }
        
        /// <remarks/>
        public string PatientId {
            get {
                return this.patientIdField;
            }
            set {
                this.patientIdField = value;
            }
        }
        
        /// <remarks/>
        public string BasketId {
            get {
                return this.basketIdField;
            }
            set {
                this.basketIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BasketItemSelectionStatus")]
        public BasketItemSelectionType[] BasketItemSelectionStatus {
            get {
                return this.basketItemSelectionStatusField;
            }
            set {
                this.basketItemSelectionStatusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class PatientMedicationsType {
        
        private string referenceIdField;
        
        private OrganizationType[] organizationField;
        
        private PatientType patientField;
        
        private bool patientConsentObtainedField;
        
        private InsuranceType insuranceField;
        
        private PrescriptionType[] prescriptionField;
        
        private ActivlanleRiationType[] activlanleRiationField;
        
        private InvitationKindType invitationTypeField;
        
        public PatientMedicationsType() {
            this.invitationTypeField = InvitationKindType.PrescribingEvent;
        }
        
        /// <remarks/>
        public string ReferenceId {
            get {
                return this.referenceIdField;
            }
            set {
                this.referenceIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Organization")]
        public OrganizationType[] Organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
            }
        }
        
        /// <remarks/>
        public PatientType Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        /// <remarks/>
        public bool PatientConsentObtained {
            get {
                return this.patientConsentObtainedField;
            }
            set {
                this.patientConsentObtainedField = value;
            }
        }
        
        /// <remarks/>
        public InsuranceType Insurance {
            get {
                return this.insuranceField;
            }
            set {
                this.insuranceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Prescription")]
        public PrescriptionType[] Prescription {
            get {
                return this.prescriptionField;
            }
            set {
                this.prescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActivlanleRiation")]
        public ActivlanleRiationType[] ActivlanleRiation {
            get {
                return this.activlanleRiationField;
            }
            set {
                this.activlanleRiationField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(InvitationKindType.PrescribingEvent)]
        public InvitationKindType InvitationType {
            get {
                return this.invitationTypeField;
            }
            set {
                this.invitationTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class PrescriptionPickupType {
        
        private string pickupDateField;
        
        private string pickupTimeField;
        
        private string localTimeField;
        
        private PickupReminderType pickupReminderTypeField;
        
        private bool pickupReminderTypeFieldSpecified;
        
        /// <remarks/>
        public string PickupDate {
            get {
                return this.pickupDateField;
            }
            set {
                this.pickupDateField = value;
            }
        }
        
        /// <remarks/>
        public string PickupTime {
            get {
                return this.pickupTimeField;
            }
            set {
                this.pickupTimeField = value;
            }
        }
        
        /// <remarks/>
        public string LocalTime {
            get {
                return this.localTimeField;
            }
            set {
                this.localTimeField = value;
            }
        }
        
        /// <remarks/>
        public PickupReminderType PickupReminderType {
            get {
                return this.pickupReminderTypeField;
            }
            set {
                this.pickupReminderTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PickupReminderTypeSpecified {
            get {
                return this.pickupReminderTypeFieldSpecified;
            }
            set {
                this.pickupReminderTypeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class SchedulePrescriptionPickupType {
        
        private string recordLocatorField;
        
        private string patientIdField;
        
        private string basketIdField;
        
        private bool patientConsentObtainedField;
        
        private bool patientConsentObtainedFieldSpecified;
        
        private PrescriptionPickupType pickupField;
        
        /// <remarks/>
        public string RecordLocator {
            get {
                return this.recordLocatorField;
            }
            set {
                this.recordLocatorField = value;
            }
        }
        
        /// <remarks/>
        public string PatientId {
            get {
                return this.patientIdField;
            }
            set {
                this.patientIdField = value;
            }
        }
        
        /// <remarks/>
        public string BasketId {
            get {
                return this.basketIdField;
            }
            set {
                this.basketIdField = value;
            }
        }
        
        /// <remarks/>
        public bool PatientConsentObtained {
            get {
                return this.patientConsentObtainedField;
            }
            set {
                this.patientConsentObtainedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PatientConsentObtainedSpecified {
            get {
                return this.patientConsentObtainedFieldSpecified;
            }
            set {
                this.patientConsentObtainedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PrescriptionPickupType Pickup {
            get {
                return this.pickupField;
            }
            set {
                this.pickupField = value;
            }
        }
    }
}
