namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6 {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.Xml.Schema;
    using System.Xml;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT", IsNullable=false)]
    public class RouteofAdministration {
        
        private string routeofAdministrationTextField;
        
        private string routeofAdministrationCodeQualifierField;
        
        private string routeofAdministrationCodeField;
        
        private string multipleRouteofAdministrationModifierField;

        public string RouteofAdministrationText {
            get {
                return this.routeofAdministrationTextField;
            }
            set {
                this.routeofAdministrationTextField = value;
            }
        }

        public string RouteofAdministrationCodeQualifier {
            get {
                return this.routeofAdministrationCodeQualifierField;
            }
            set {
                this.routeofAdministrationCodeQualifierField = value;
            }
        }

        public string RouteofAdministrationCode {
            get {
                return this.routeofAdministrationCodeField;
            }
            set {
                this.routeofAdministrationCodeField = value;
            }
        }

        public string MultipleRouteofAdministrationModifier {
            get {
                return this.multipleRouteofAdministrationModifierField;
            }
            set {
                this.multipleRouteofAdministrationModifierField = value;
            }
        }

        public string Description {
            get {
                string val = this.MultipleRouteofAdministrationModifier;
                if (!string.IsNullOrEmpty(val)) {
                    val = "[" + val + "]";
                }
                if (!string.IsNullOrEmpty(this.RouteofAdministrationText))
                {
                    val += " " + this.RouteofAdministrationText;
                }
                if (!string.IsNullOrEmpty(this.RouteofAdministrationCode)) {
                    val += " (" + this.RouteofAdministrationCode + ")";
                }
                return val;
            }
        }
    }
}
