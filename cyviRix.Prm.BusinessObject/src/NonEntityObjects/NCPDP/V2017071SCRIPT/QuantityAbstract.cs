namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuantityWithoutSecondQuantity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Quantity))]
    public class QuantityAbstract
    {

        private string valueField;

        private QuantityCodeListQualifier codeListQualifierField;

        private NCICode quantityUnitOfMeasureField;

        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public QuantityCodeListQualifier CodeListQualifier
        {
            get
            {
                return this.codeListQualifierField;
            }
            set
            {
                this.codeListQualifierField = value;
            }
        }

        public NCICode QuantityUnitOfMeasure
        {
            get
            {
                return this.quantityUnitOfMeasureField;
            }
            set
            {
                this.quantityUnitOfMeasureField = value;
            }
        }
    }
}
