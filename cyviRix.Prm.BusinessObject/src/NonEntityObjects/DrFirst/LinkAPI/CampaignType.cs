namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class CampaignType {
        
        private string campaignIdField;
        
        private string nameField;
        
        private string descriptionField;
        
        private CampaignKindType campaignType1Field;
        
        private string partnerIdField;
        
        private CampaignStatusType activeStatusField;
        
        private bool activeStatusFieldSpecified;
        
        private CampaignApprovalType approvalStatusField;
        
        private bool approvalStatusFieldSpecified;
        
        private string[] drugGenericIdField;
        
        private CampaignEngagementType engagementField;
        
        private CampaignStatisticsType statisticsField;
        
        private string patientStudyIdField;
        
        private int lookbackMonthsField;
        
        private bool lookbackMonthsFieldSpecified;
        
        private System.DateTime createdDateField;
        
        private System.DateTime updatedDateField;
        
        private bool updatedDateFieldSpecified;
        
        /// <remarks/>
        public string CampaignId {
            get {
                return this.campaignIdField;
            }
            set {
                this.campaignIdField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CampaignType")]
        public CampaignKindType CampaignType1 {
            get {
                return this.campaignType1Field;
            }
            set {
                this.campaignType1Field = value;
            }
        }
        
        /// <remarks/>
        public string PartnerId {
            get {
                return this.partnerIdField;
            }
            set {
                this.partnerIdField = value;
            }
        }
        
        /// <remarks/>
        public CampaignStatusType ActiveStatus {
            get {
                return this.activeStatusField;
            }
            set {
                this.activeStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveStatusSpecified {
            get {
                return this.activeStatusFieldSpecified;
            }
            set {
                this.activeStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CampaignApprovalType ApprovalStatus {
            get {
                return this.approvalStatusField;
            }
            set {
                this.approvalStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApprovalStatusSpecified {
            get {
                return this.approvalStatusFieldSpecified;
            }
            set {
                this.approvalStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DrugGenericId")]
        public string[] DrugGenericId {
            get {
                return this.drugGenericIdField;
            }
            set {
                this.drugGenericIdField = value;
            }
        }
        
        /// <remarks/>
        public CampaignEngagementType Engagement {
            get {
                return this.engagementField;
            }
            set {
                this.engagementField = value;
            }
        }
        
        /// <remarks/>
        public CampaignStatisticsType Statistics {
            get {
                return this.statisticsField;
            }
            set {
                this.statisticsField = value;
            }
        }
        
        /// <remarks/>
        public string PatientStudyId {
            get {
                return this.patientStudyIdField;
            }
            set {
                this.patientStudyIdField = value;
            }
        }
        
        /// <remarks/>
        public int LookbackMonths {
            get {
                return this.lookbackMonthsField;
            }
            set {
                this.lookbackMonthsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LookbackMonthsSpecified {
            get {
                return this.lookbackMonthsFieldSpecified;
            }
            set {
                this.lookbackMonthsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime UpdatedDate {
            get {
                return this.updatedDateField;
            }
            set {
                this.updatedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdatedDateSpecified {
            get {
                return this.updatedDateFieldSpecified;
            }
            set {
                this.updatedDateFieldSpecified = value;
            }
        }
    }
}
