namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DoseCalculation
    {

        private string dosingBasisNumericField;

        private string dosingBasisRangeModifierField;

        private string dosingBasisNumeric1Field;

        private SigCode dosingBasisUnitOfMeasureField;

        private string bodyMetricQualifierField;

        private string bodyMetricValueField;

        private string calculatedDoseNumericField;

        private SigCode calculatedDoseUnitOfMeasureField;

        private string doseCalculationClarifyingFreeTextField;

        private DoseUnitOfMeasureCode doseUnitOfMeasureField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DosingBasisNumeric
        {
            get
            {
                return this.dosingBasisNumericField;
            }
            set
            {
                this.dosingBasisNumericField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string DosingBasisRangeModifier
        {
            get
            {
                return this.dosingBasisRangeModifierField;
            }
            set
            {
                this.dosingBasisRangeModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DosingBasisNumeric", Order = 2)]
        public string DosingBasisNumeric1
        {
            get
            {
                return this.dosingBasisNumeric1Field;
            }
            set
            {
                this.dosingBasisNumeric1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SigCode DosingBasisUnitOfMeasure
        {
            get
            {
                return this.dosingBasisUnitOfMeasureField;
            }
            set
            {
                this.dosingBasisUnitOfMeasureField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string BodyMetricQualifier
        {
            get
            {
                return this.bodyMetricQualifierField;
            }
            set
            {
                this.bodyMetricQualifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string BodyMetricValue
        {
            get
            {
                return this.bodyMetricValueField;
            }
            set
            {
                this.bodyMetricValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string CalculatedDoseNumeric
        {
            get
            {
                return this.calculatedDoseNumericField;
            }
            set
            {
                this.calculatedDoseNumericField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public SigCode CalculatedDoseUnitOfMeasure
        {
            get
            {
                return this.calculatedDoseUnitOfMeasureField;
            }
            set
            {
                this.calculatedDoseUnitOfMeasureField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string DoseCalculationClarifyingFreeText
        {
            get
            {
                return this.doseCalculationClarifyingFreeTextField;
            }
            set
            {
                this.doseCalculationClarifyingFreeTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public DoseUnitOfMeasureCode DoseUnitOfMeasure
        {
            get
            {
                return this.doseUnitOfMeasureField;
            }
            set
            {
                this.doseUnitOfMeasureField = value;
            }
        }
    }
}
