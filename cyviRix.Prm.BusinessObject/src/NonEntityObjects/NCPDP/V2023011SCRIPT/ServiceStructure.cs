namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ServiceStructure_V2023011")]
    public partial class ServiceStructure {
        
        private AgencyOfServiceType agencyOfServiceField;
        
        private ServiceType serviceTypeField;
        
        private Extension[] extensionField;
        
        public AgencyOfServiceType AgencyOfService {
            get {
                return this.agencyOfServiceField;
            }
            set {
                this.agencyOfServiceField = value;
            }
        }
        
        public ServiceType ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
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
