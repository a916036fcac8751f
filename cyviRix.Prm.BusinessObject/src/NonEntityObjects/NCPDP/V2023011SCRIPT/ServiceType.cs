namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ServiceType_V2023011")]
    public partial class ServiceType {
        
        private object itemField;
        
        private DateType effectiveDateField;
        
        private DateType expirationDateField;
        
        private string typeOfServiceGroupSettingField;
        
        private Extension[] extensionField;
        
        public ServiceType() {
            this.typeOfServiceGroupSettingField = "Y";
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TypeOfService", typeof(TypeOfServiceWithText))]
        [System.Xml.Serialization.XmlElementAttribute("TypeOfServiceFreeText", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public DateType EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        public DateType ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Y")]
        public string TypeOfServiceGroupSetting {
            get {
                return this.typeOfServiceGroupSettingField;
            }
            set {
                this.typeOfServiceGroupSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
}
