namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Dosage
    {

        private string doseQuantityField;

        private DoseUnitOfMeasureCode doseUnitOfMeasureField;

        private string doseRangeModifierField;

        private string doseQuantity1Field;

        private DoseUnitOfMeasureCode doseUnitOfMeasure1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DoseQuantity
        {
            get
            {
                return this.doseQuantityField;
            }
            set
            {
                this.doseQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string DoseRangeModifier
        {
            get
            {
                return this.doseRangeModifierField;
            }
            set
            {
                this.doseRangeModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DoseQuantity", Order = 3)]
        public string DoseQuantity1
        {
            get
            {
                return this.doseQuantity1Field;
            }
            set
            {
                this.doseQuantity1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DoseUnitOfMeasure", Order = 4)]
        public DoseUnitOfMeasureCode DoseUnitOfMeasure1
        {
            get
            {
                return this.doseUnitOfMeasure1Field;
            }
            set
            {
                this.doseUnitOfMeasure1Field = value;
            }
        }
    }
}
