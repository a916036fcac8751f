namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/datatypes")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompoundIngredientLotNotUsedNoDUE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompoundIngredientLotNotUsed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFCompoundIngredientLotNotUsed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFCompoundIngredient))]
    public partial class CompoundIngredient
    {

        private Ingredient compoundIngredient1Field;

        private CompoundQuantity quantityField;

        private DrugUseEvaluation[] drugUseEvaluationField;

        [System.Xml.Serialization.XmlElementAttribute("CompoundIngredient")]
        public Ingredient CompoundIngredient1
        {
            get
            {
                return this.compoundIngredient1Field;
            }
            set
            {
                this.compoundIngredient1Field = value;
            }
        }

        public CompoundQuantity Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation
        {
            get
            {
                return this.drugUseEvaluationField;
            }
            set
            {
                this.drugUseEvaluationField = value;
            }
        }
    }
}
