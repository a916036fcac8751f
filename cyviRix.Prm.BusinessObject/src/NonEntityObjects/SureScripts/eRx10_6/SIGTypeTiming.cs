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
    public class SIGTypeTiming {
        
        private string administrationTimingTextField;
        
        private string administrationTimingCodeQualifierField;
        
        private string administrationTimingCodeField;
        
        private string multipleAdministrationTimingModifierField;
        
        private string rateofAdministrationField;
        
        private string rateUnitofMeasureTextField;
        
        private string rateUnitofMeasureCodeQualifierField;
        
        private string rateUnitofMeasureCodeField;
        
        private string timePeriodBasisTextField;
        
        private string timePeriodBasisCodeQualifierField;
        
        private string timePeriodBasisCodeField;
        
        private string frequencyNumericValueField;
        
        private string frequencyUnitsTextField;
        
        private string frequencyUnitsCodeQualifierField;
        
        private string frequencyUnitsCodeField;
        
        private string variableFrequencyModifierField;
        
        private string intervalNumericValueField;
        
        private string intervalUnitsTextField;
        
        private string intervalUnitsCodeQualifierField;
        
        private string intervalUnitsCodeField;
        
        private string variableIntervalModifierField;

        public string AdministrationTimingText {
            get {
                return this.administrationTimingTextField;
            }
            set {
                this.administrationTimingTextField = value;
            }
        }

        public string AdministrationTimingCodeQualifier {
            get {
                return this.administrationTimingCodeQualifierField;
            }
            set {
                this.administrationTimingCodeQualifierField = value;
            }
        }

        public string AdministrationTimingCode {
            get {
                return this.administrationTimingCodeField;
            }
            set {
                this.administrationTimingCodeField = value;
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

        public string RateofAdministration {
            get {
                return this.rateofAdministrationField;
            }
            set {
                this.rateofAdministrationField = value;
            }
        }

        public string RateUnitofMeasureText {
            get {
                return this.rateUnitofMeasureTextField;
            }
            set {
                this.rateUnitofMeasureTextField = value;
            }
        }

        public string RateUnitofMeasureCodeQualifier {
            get {
                return this.rateUnitofMeasureCodeQualifierField;
            }
            set {
                this.rateUnitofMeasureCodeQualifierField = value;
            }
        }

        public string RateUnitofMeasureCode {
            get {
                return this.rateUnitofMeasureCodeField;
            }
            set {
                this.rateUnitofMeasureCodeField = value;
            }
        }

        public string TimePeriodBasisText {
            get {
                return this.timePeriodBasisTextField;
            }
            set {
                this.timePeriodBasisTextField = value;
            }
        }

        public string TimePeriodBasisCodeQualifier {
            get {
                return this.timePeriodBasisCodeQualifierField;
            }
            set {
                this.timePeriodBasisCodeQualifierField = value;
            }
        }

        public string TimePeriodBasisCode {
            get {
                return this.timePeriodBasisCodeField;
            }
            set {
                this.timePeriodBasisCodeField = value;
            }
        }

        public string FrequencyNumericValue {
            get {
                return this.frequencyNumericValueField;
            }
            set {
                this.frequencyNumericValueField = value;
            }
        }

        public string FrequencyUnitsText {
            get {
                return this.frequencyUnitsTextField;
            }
            set {
                this.frequencyUnitsTextField = value;
            }
        }

        public string FrequencyUnitsCodeQualifier {
            get {
                return this.frequencyUnitsCodeQualifierField;
            }
            set {
                this.frequencyUnitsCodeQualifierField = value;
            }
        }

        public string FrequencyUnitsCode {
            get {
                return this.frequencyUnitsCodeField;
            }
            set {
                this.frequencyUnitsCodeField = value;
            }
        }

        public string VariableFrequencyModifier {
            get {
                return this.variableFrequencyModifierField;
            }
            set {
                this.variableFrequencyModifierField = value;
            }
        }

        public string IntervalNumericValue {
            get {
                return this.intervalNumericValueField;
            }
            set {
                this.intervalNumericValueField = value;
            }
        }

        public string IntervalUnitsText {
            get {
                return this.intervalUnitsTextField;
            }
            set {
                this.intervalUnitsTextField = value;
            }
        }

        public string IntervalUnitsCodeQualifier {
            get {
                return this.intervalUnitsCodeQualifierField;
            }
            set {
                this.intervalUnitsCodeQualifierField = value;
            }
        }

        public string IntervalUnitsCode {
            get {
                return this.intervalUnitsCodeField;
            }
            set {
                this.intervalUnitsCodeField = value;
            }
        }

        public string VariableIntervalModifier {
            get {
                return this.variableIntervalModifierField;
            }
            set {
                this.variableIntervalModifierField = value;
            }
        }

        public string AdministrationTimingDescription {
            get {
                string val = this.MultipleAdministrationTimingModifier;
                if (!string.IsNullOrEmpty(val)) {
                    val = "[" + val + "]";
                }
                if (!string.IsNullOrEmpty(this.AdministrationTimingText))
                {
                    val += " " + this.AdministrationTimingText;
                }
                if (!string.IsNullOrEmpty(this.AdministrationTimingCode)) {
                    val += " (" + this.AdministrationTimingCode + ")";
                }
                return val;
            }
        }

        public string RateOfAdministrationDescription {
            get {
                string val = this.RateofAdministration;
                if (!string.IsNullOrEmpty(this.RateUnitofMeasureText))
                {
                    val += " " + this.RateUnitofMeasureText;
                }
                if (!string.IsNullOrEmpty(this.RateUnitofMeasureCode)) {
                    val += " (" + this.RateUnitofMeasureCode + ")";
                }
                return val;
            }
        }

        public string TimePeriodBasisDescription {
            get {
                string val = this.TimePeriodBasisText;
                if (!string.IsNullOrEmpty(this.TimePeriodBasisCode)) {
                    val += " (" + this.TimePeriodBasisCode + ")";
                }
                return val;
            }
        }

        public string FrequencyDescription {
            get {
                string val = this.VariableFrequencyModifier;
                if (!string.IsNullOrEmpty(val)) {
                    val = "[" + val + "]";
                }
                if (!string.IsNullOrEmpty(this.FrequencyNumericValue))
                {
                    val += " " + this.FrequencyNumericValue;
                }
                if (!string.IsNullOrEmpty(this.FrequencyUnitsText))
                {
                    val += " " + this.FrequencyUnitsText;
                }
                if (!string.IsNullOrEmpty(this.FrequencyUnitsCode)) {
                    val += " (" + this.FrequencyUnitsCode + ")";
                }
                return val;
            }
        }

        public string IntervalDescription {
            get {
                string val = this.VariableIntervalModifier;
                if (!string.IsNullOrEmpty(val)) {
                    val = "[" + val + "]";
                }
                if (!string.IsNullOrEmpty(this.IntervalNumericValue))
                {
                    val += " " + this.IntervalNumericValue;
                }
                if (!string.IsNullOrEmpty(this.IntervalUnitsText))
                {
                    val += " " + this.IntervalUnitsText;
                }
                if (!string.IsNullOrEmpty(this.IntervalUnitsCode)) {
                    val += " (" + this.IntervalUnitsCode + ")";
                }
                return val;
            }
        }
    }
}
