namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class CampaignDetailsType {
        
        private CampaignType campaignField;
        
        private MedicationType[] drugField;
        
        private CampaignContentRuleSetType rulesetField;
        
        private ContentSetType[] contentSetField;
        
        private CampaignActionType[] allowableActionField;
        
        /// <remarks/>
        public CampaignType Campaign {
            get {
                return this.campaignField;
            }
            set {
                this.campaignField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Drug")]
        public MedicationType[] Drug {
            get {
                return this.drugField;
            }
            set {
                this.drugField = value;
            }
        }
        
        /// <remarks/>
        public CampaignContentRuleSetType Ruleset {
            get {
                return this.rulesetField;
            }
            set {
                this.rulesetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentSet")]
        public ContentSetType[] ContentSet {
            get {
                return this.contentSetField;
            }
            set {
                this.contentSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllowableAction")]
        public CampaignActionType[] AllowableAction {
            get {
                return this.allowableActionField;
            }
            set {
                this.allowableActionField = value;
            }
        }
    }
}
