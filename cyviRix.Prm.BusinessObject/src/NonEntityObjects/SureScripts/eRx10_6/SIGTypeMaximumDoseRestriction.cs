namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6 {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public class SIGTypeMaximumDoseRestriction {
        
        private string maximumDoseRestrictionNumericValueField;
        
        private string maximumDoseRestrictionUnitsTextField;
        
        private string maximumDoseRestrictionCodeQualifierField;
        
        private string maximumDoseRestrictionUnitsCodeField;
        
        private string maximumDoseRestrictionVariableNumericValueField;
        
        private string maximumDoseRestrictionVariableUnitsTextField;
        
        private string maximumDoseRestrictionVariableUnitsCodeQualifierField;
        
        private string maximumDoseRestrictionVariableUnitsCodeField;
        
        private string maximumDoseRestrictionVariableDurationModifierField;

        public string MaximumDoseRestrictionNumericValue {
            get {
                return this.maximumDoseRestrictionNumericValueField;
            }
            set {
                this.maximumDoseRestrictionNumericValueField = value;
            }
        }

        public string MaximumDoseRestrictionUnitsText {
            get {
                return this.maximumDoseRestrictionUnitsTextField;
            }
            set {
                this.maximumDoseRestrictionUnitsTextField = value;
            }
        }

        public string MaximumDoseRestrictionCodeQualifier {
            get {
                return this.maximumDoseRestrictionCodeQualifierField;
            }
            set {
                this.maximumDoseRestrictionCodeQualifierField = value;
            }
        }

        public string MaximumDoseRestrictionUnitsCode {
            get {
                return this.maximumDoseRestrictionUnitsCodeField;
            }
            set {
                this.maximumDoseRestrictionUnitsCodeField = value;
            }
        }

        public string MaximumDoseRestrictionVariableNumericValue {
            get {
                return this.maximumDoseRestrictionVariableNumericValueField;
            }
            set {
                this.maximumDoseRestrictionVariableNumericValueField = value;
            }
        }

        public string MaximumDoseRestrictionVariableUnitsText {
            get {
                return this.maximumDoseRestrictionVariableUnitsTextField;
            }
            set {
                this.maximumDoseRestrictionVariableUnitsTextField = value;
            }
        }

        public string MaximumDoseRestrictionVariableUnitsCodeQualifier {
            get {
                return this.maximumDoseRestrictionVariableUnitsCodeQualifierField;
            }
            set {
                this.maximumDoseRestrictionVariableUnitsCodeQualifierField = value;
            }
        }

        public string MaximumDoseRestrictionVariableUnitsCode {
            get {
                return this.maximumDoseRestrictionVariableUnitsCodeField;
            }
            set {
                this.maximumDoseRestrictionVariableUnitsCodeField = value;
            }
        }

        public string MaximumDoseRestrictionVariableDurationModifier {
            get {
                return this.maximumDoseRestrictionVariableDurationModifierField;
            }
            set {
                this.maximumDoseRestrictionVariableDurationModifierField = value;
            }
        }

        public string MaximumDoseDescription
        {
            get
            {
                string val = this.MaximumDoseRestrictionNumericValue;
                if (!string.IsNullOrEmpty(this.MaximumDoseRestrictionUnitsText))
                {
                    val += " " + this.MaximumDoseRestrictionUnitsText;
                }
                if (!string.IsNullOrEmpty(this.MaximumDoseRestrictionUnitsCode))
                {
                    val += " (" + this.MaximumDoseRestrictionUnitsCode + ")";
                }
                return val;
            }
        }

        public string MaximumDoseVariableDescription {
            get {
                string val = this.MaximumDoseRestrictionVariableDurationModifier;
                if (!string.IsNullOrEmpty(val)) {
                    val = "[" + val + "]";
                }
                if (!string.IsNullOrEmpty(this.MaximumDoseRestrictionVariableNumericValue))
                {
                    val += " " + this.MaximumDoseRestrictionVariableNumericValue;
                }
                if (!string.IsNullOrEmpty(this.MaximumDoseRestrictionVariableUnitsText))
                {
                    val += " " + this.MaximumDoseRestrictionVariableUnitsText;
                }
                if (!string.IsNullOrEmpty(this.MaximumDoseRestrictionVariableUnitsCode)) {
                    val += " (" + this.MaximumDoseRestrictionVariableUnitsCode + ")";
                }
                return val;
            }
        }
    }
}
