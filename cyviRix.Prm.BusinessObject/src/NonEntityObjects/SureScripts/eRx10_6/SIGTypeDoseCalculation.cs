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
    public class SIGTypeDoseCalculation {
        
        private string dosingBasisNumericValueField;
        
        private string dosingBasisUnitofMeasureTextField;
        
        private string dosingBasisUnitofMeasureCodeQualifierField;
        
        private string dosingBasisUnitofMeasureCodeField;
        
        private string bodyMetricQualifierField;
        
        private string bodyMetricValueField;
        
        private string calculatedDoseNumericField;
        
        private string calculatedDoseUnitofMeasureTextField;
        
        private string calculatedDoseUnitofMeasureCodeQualifierField;
        
        private string calculatedDoseUnitofMeasureCodeField;
        
        private string dosingBasisRangeModifierField;

        public string DosingBasisNumericValue {
            get {
                return this.dosingBasisNumericValueField;
            }
            set {
                this.dosingBasisNumericValueField = value;
            }
        }

        public string DosingBasisUnitofMeasureText {
            get {
                return this.dosingBasisUnitofMeasureTextField;
            }
            set {
                this.dosingBasisUnitofMeasureTextField = value;
            }
        }

        public string DosingBasisUnitofMeasureCodeQualifier {
            get {
                return this.dosingBasisUnitofMeasureCodeQualifierField;
            }
            set {
                this.dosingBasisUnitofMeasureCodeQualifierField = value;
            }
        }

        public string DosingBasisUnitofMeasureCode {
            get {
                return this.dosingBasisUnitofMeasureCodeField;
            }
            set {
                this.dosingBasisUnitofMeasureCodeField = value;
            }
        }

        public string BodyMetricQualifier {
            get {
                return this.bodyMetricQualifierField;
            }
            set {
                this.bodyMetricQualifierField = value;
            }
        }

        public string BodyMetricValue {
            get {
                return this.bodyMetricValueField;
            }
            set {
                this.bodyMetricValueField = value;
            }
        }

        public string CalculatedDoseNumeric {
            get {
                return this.calculatedDoseNumericField;
            }
            set {
                this.calculatedDoseNumericField = value;
            }
        }

        public string CalculatedDoseUnitofMeasureText {
            get {
                return this.calculatedDoseUnitofMeasureTextField;
            }
            set {
                this.calculatedDoseUnitofMeasureTextField = value;
            }
        }

        public string CalculatedDoseUnitofMeasureCodeQualifier {
            get {
                return this.calculatedDoseUnitofMeasureCodeQualifierField;
            }
            set {
                this.calculatedDoseUnitofMeasureCodeQualifierField = value;
            }
        }

        public string CalculatedDoseUnitofMeasureCode {
            get {
                return this.calculatedDoseUnitofMeasureCodeField;
            }
            set {
                this.calculatedDoseUnitofMeasureCodeField = value;
            }
        }

        public string DosingBasisRangeModifier {
            get {
                return this.dosingBasisRangeModifierField;
            }
            set {
                this.dosingBasisRangeModifierField = value;
            }
        }

        public string DosingBasisDescription
        {
            get
            {
                string val = this.DosingBasisNumericValue;
                if (!string.IsNullOrEmpty(this.DosingBasisUnitofMeasureText))
                {
                    val += " " + this.DosingBasisUnitofMeasureText;
                }
                if (!string.IsNullOrEmpty(this.DosingBasisUnitofMeasureCode)) {
                    val += " (" + this.DosingBasisUnitofMeasureCode + ")";
                }
                return val;
            }
        }

        public string BodyMetricQualifierTerm
        {
            get
            {
                string val = this.BodyMetricQualifier;
                return cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ERxRequestMedication.BodyMetricQualifierConverter(val);
            }
        }

        public string BodyMetricDescription
        {
            get
            {
                string val = this.BodyMetricValue;
                if (!string.IsNullOrEmpty(this.BodyMetricQualifierTerm))
                {
                    val += " " + this.BodyMetricQualifierTerm;
                }
                return val;
            }
        }

        public string CalculatedDoseDescription {
            get {
                string val = this.DosingBasisRangeModifier;
                if (!string.IsNullOrEmpty(val)) {
                    val = "[" + val + "]";
                }
                if (!string.IsNullOrEmpty(this.CalculatedDoseNumeric))
                {
                    val += " " + this.CalculatedDoseNumeric;
                }
                if (!string.IsNullOrEmpty(this.CalculatedDoseUnitofMeasureText))
                {
                    val += " " + this.CalculatedDoseUnitofMeasureText;
                }
                if (!string.IsNullOrEmpty(this.CalculatedDoseUnitofMeasureCode)) {
                    val += " (" + this.CalculatedDoseUnitofMeasureCode + ")";
                }
                return val;
            }
        }
    }
}
