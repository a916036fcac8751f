namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DrugCoded_V2013101", Namespace="http://www.ncpdp.org/schema/datatypes")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFDrugCoded))]
    public partial class DrugCoded {
        
        private ProductCode productCodeField;
        
        private Strength strengthField;
        
        private DrugDBCode drugDBCodeField;
        
        private NCICode dEAScheduleField;

        public ProductCode ProductCode {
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

        public DrugDBCode DrugDBCode {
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
    }
}
