namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Indication
    {

        private SigCode indicationPrecursorField;

        private SigCode indication1Field;

        private SigCode indicationValueField;

        private string indicationVariableModifierField;

        private SigCode indicationValue1Field;

        private SigCode indicationValueUnitField;

        private SigCode indicationValueUnitOfMeasureField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SigCode IndicationPrecursor
        {
            get
            {
                return this.indicationPrecursorField;
            }
            set
            {
                this.indicationPrecursorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Indication", Order = 1)]
        public SigCode Indication1
        {
            get
            {
                return this.indication1Field;
            }
            set
            {
                this.indication1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public SigCode IndicationValue
        {
            get
            {
                return this.indicationValueField;
            }
            set
            {
                this.indicationValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string IndicationVariableModifier
        {
            get
            {
                return this.indicationVariableModifierField;
            }
            set
            {
                this.indicationVariableModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IndicationValue", Order = 4)]
        public SigCode IndicationValue1
        {
            get
            {
                return this.indicationValue1Field;
            }
            set
            {
                this.indicationValue1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public SigCode IndicationValueUnit
        {
            get
            {
                return this.indicationValueUnitField;
            }
            set
            {
                this.indicationValueUnitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public SigCode IndicationValueUnitOfMeasure
        {
            get
            {
                return this.indicationValueUnitOfMeasureField;
            }
            set
            {
                this.indicationValueUnitOfMeasureField = value;
            }
        }
    }
}
