namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DrugCodedProductMandatory {
        
        private string nDCField;
        
        private ProductCode[] productCodeField;
        
        private Strength strengthField;
        
        private DrugDBCode[] drugDBCodeField;
        
        private NCICode dEAScheduleField;
        
        private Extension[] extensionField;
        
        public string NDC {
            get {
                return this.nDCField;
            }
            set {
                this.nDCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductCode")]
        public ProductCode[] ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        public Strength Strength {
            get {
                return this.strengthField;
            }
            set {
                this.strengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DrugDBCode")]
        public DrugDBCode[] DrugDBCode {
            get {
                return this.drugDBCodeField;
            }
            set {
                this.drugDBCodeField = value;
            }
        }
        
        public NCICode DEASchedule {
            get {
                return this.dEAScheduleField;
            }
            set {
                this.dEAScheduleField = value;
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
