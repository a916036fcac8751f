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
    public class SIGTypeSiteofAdministration {
        
        private string siteofAdministrationTextField;
        
        private string siteofAdministrationCodeQualifierField;
        
        private string siteofAdministrationCodeField;
        
        private string multipleAdministrationTimingModifierField;

        public string SiteofAdministrationText {
            get {
                return this.siteofAdministrationTextField;
            }
            set {
                this.siteofAdministrationTextField = value;
            }
        }

        public string SiteofAdministrationCodeQualifier {
            get {
                return this.siteofAdministrationCodeQualifierField;
            }
            set {
                this.siteofAdministrationCodeQualifierField = value;
            }
        }

        public string SiteofAdministrationCode {
            get {
                return this.siteofAdministrationCodeField;
            }
            set {
                this.siteofAdministrationCodeField = value;
            }
        }

        public string MultipleAdministrationTimingModifier {
            get {
                return this.multipleAdministrationTimingModifierField;
            }
            set {
                this.multipleAdministrationTimingModifierField = value;
            }
        }

        public string Description {
            get {
                string val = this.MultipleAdministrationTimingModifier;
                if (!string.IsNullOrEmpty(val)) {
                    val = "[" + val + "]";
                }
                if (!string.IsNullOrEmpty(this.SiteofAdministrationText))
                {
                    val += " " + this.SiteofAdministrationText;
                }
                if (!string.IsNullOrEmpty(this.SiteofAdministrationCode)) {
                    val += " (" + this.SiteofAdministrationCode + ")";
                }
                return val;
            }
        }
    }
}
