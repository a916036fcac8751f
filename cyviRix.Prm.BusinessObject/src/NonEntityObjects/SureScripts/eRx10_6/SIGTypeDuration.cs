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
    public class SIGTypeDuration {
        
        private string durationNumericValueField;
        
        private string durationTextField;
        
        private string durationTextCodeQualifierField;
        
        private string durationTextCodeField;

        public string DurationNumericValue {
            get {
                return this.durationNumericValueField;
            }
            set {
                this.durationNumericValueField = value;
            }
        }

        public string DurationText {
            get {
                return this.durationTextField;
            }
            set {
                this.durationTextField = value;
            }
        }

        public string DurationTextCodeQualifier {
            get {
                return this.durationTextCodeQualifierField;
            }
            set {
                this.durationTextCodeQualifierField = value;
            }
        }

        public string DurationTextCode {
            get {
                return this.durationTextCodeField;
            }
            set {
                this.durationTextCodeField = value;
            }
        }

        public string Description {
            get {
                string val = this.DurationNumericValue;
                if (!string.IsNullOrEmpty(this.DurationText))
                {
                    val += " " + this.DurationText;
                }
                if (!string.IsNullOrEmpty(this.DurationTextCode)) {
                    val += " (" + this.DurationTextCode + ")";
                }
                return val;
            }
        }
    }
}
