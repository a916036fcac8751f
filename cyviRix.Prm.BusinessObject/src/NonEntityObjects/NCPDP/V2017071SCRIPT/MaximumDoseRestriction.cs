namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MaximumDoseRestriction
    {

        private string maximumDoseRestrictionNumericValueField;

        private object itemField;

        private string maximumDoseRestrictionDurationValueField;

        private SigCode maximumDoseRestrictionDurationUnitField;

        private string maximumDoseRestrictionClarifyingFreeTextField;

        public string MaximumDoseRestrictionNumericValue
        {
            get
            {
                return this.maximumDoseRestrictionNumericValueField;
            }
            set
            {
                this.maximumDoseRestrictionNumericValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestrictionForm", typeof(DoseUnitOfMeasureCode))]
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestrictionUnits", typeof(SigCode))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        public string MaximumDoseRestrictionDurationValue
        {
            get
            {
                return this.maximumDoseRestrictionDurationValueField;
            }
            set
            {
                this.maximumDoseRestrictionDurationValueField = value;
            }
        }

        public SigCode MaximumDoseRestrictionDurationUnit
        {
            get
            {
                return this.maximumDoseRestrictionDurationUnitField;
            }
            set
            {
                this.maximumDoseRestrictionDurationUnitField = value;
            }
        }

        public string MaximumDoseRestrictionClarifyingFreeText
        {
            get
            {
                return this.maximumDoseRestrictionClarifyingFreeTextField;
            }
            set
            {
                this.maximumDoseRestrictionClarifyingFreeTextField = value;
            }
        }
    }
}
