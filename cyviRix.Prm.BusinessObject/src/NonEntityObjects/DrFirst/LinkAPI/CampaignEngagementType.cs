namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class CampaignEngagementType {
        
        private int expireInDaysField;
        
        private bool expireInDaysFieldSpecified;
        
        private System.DateTime expirationDateField;
        
        private bool expirationDateFieldSpecified;
        
        private int expectedEngagementsField;
        
        private bool expectedEngagementsFieldSpecified;
        
        private double campaignFixedCostsField;
        
        private bool campaignFixedCostsFieldSpecified;
        
        private double engagementUnitCostField;
        
        private bool engagementUnitCostFieldSpecified;
        
        private double engagementNTBUnitCostField;
        
        private bool engagementNTBUnitCostFieldSpecified;
        
        private double engagementRTBUnitCostField;
        
        private bool engagementRTBUnitCostFieldSpecified;
        
        private double engagementRTTUnitCostField;
        
        private bool engagementRTTUnitCostFieldSpecified;
        
        /// <remarks/>
        public int ExpireInDays {
            get {
                return this.expireInDaysField;
            }
            set {
                this.expireInDaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireInDaysSpecified {
            get {
                return this.expireInDaysFieldSpecified;
            }
            set {
                this.expireInDaysFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified {
            get {
                return this.expirationDateFieldSpecified;
            }
            set {
                this.expirationDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ExpectedEngagements {
            get {
                return this.expectedEngagementsField;
            }
            set {
                this.expectedEngagementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpectedEngagementsSpecified {
            get {
                return this.expectedEngagementsFieldSpecified;
            }
            set {
                this.expectedEngagementsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double CampaignFixedCosts {
            get {
                return this.campaignFixedCostsField;
            }
            set {
                this.campaignFixedCostsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CampaignFixedCostsSpecified {
            get {
                return this.campaignFixedCostsFieldSpecified;
            }
            set {
                this.campaignFixedCostsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double EngagementUnitCost {
            get {
                return this.engagementUnitCostField;
            }
            set {
                this.engagementUnitCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EngagementUnitCostSpecified {
            get {
                return this.engagementUnitCostFieldSpecified;
            }
            set {
                this.engagementUnitCostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double EngagementNTBUnitCost {
            get {
                return this.engagementNTBUnitCostField;
            }
            set {
                this.engagementNTBUnitCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EngagementNTBUnitCostSpecified {
            get {
                return this.engagementNTBUnitCostFieldSpecified;
            }
            set {
                this.engagementNTBUnitCostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double EngagementRTBUnitCost {
            get {
                return this.engagementRTBUnitCostField;
            }
            set {
                this.engagementRTBUnitCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EngagementRTBUnitCostSpecified {
            get {
                return this.engagementRTBUnitCostFieldSpecified;
            }
            set {
                this.engagementRTBUnitCostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double EngagementRTTUnitCost {
            get {
                return this.engagementRTTUnitCostField;
            }
            set {
                this.engagementRTTUnitCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EngagementRTTUnitCostSpecified {
            get {
                return this.engagementRTTUnitCostFieldSpecified;
            }
            set {
                this.engagementRTTUnitCostFieldSpecified = value;
            }
        }
    }
}
