namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/datatypes")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiagnosisQualifiedEldeNorhDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CoAgentQualifiedEldeNorhDescription))]
    public partial class QualifiedEldeNorhDescription {
        
        private string codeField;
        
        private string qualifierField;
        
        private string descriptionField;

        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        public string Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
