namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RouteOfAdministrationCode {
        
        private string routeOfAdministrationTextField;
        
        private string routeOfAdministrationCode1Field;
        
        private string routeOfAdministrationCodeQualifierField;
        
        public string RouteOfAdministrationText {
            get {
                return this.routeOfAdministrationTextField;
            }
            set {
                this.routeOfAdministrationTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RouteOfAdministrationCode")]
        public string RouteOfAdministrationCode1 {
            get {
                return this.routeOfAdministrationCode1Field;
            }
            set {
                this.routeOfAdministrationCode1Field = value;
            }
        }
        
        public string RouteOfAdministrationCodeQualifier {
            get {
                return this.routeOfAdministrationCodeQualifierField;
            }
            set {
                this.routeOfAdministrationCodeQualifierField = value;
            }
        }
    }
}
