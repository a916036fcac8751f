namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CompoundPANotificaiton
    {
        private string finalCompoundPharmaceuticalDosageFormField;

        private IngredientPANotificaiton[] compoundIngredientsField;

        private Extension[] extensionField;

        public string FinalCompoundPharmaceuticalDosageForm
        {
            get
            {
                return this.finalCompoundPharmaceuticalDosageFormField;
            }
            set
            {
                this.finalCompoundPharmaceuticalDosageFormField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CompoundIngredients")]
        public IngredientPANotificaiton[] CompoundIngredients
        {
            get
            {
                return this.compoundIngredientsField;
            }
            set
            {
                this.compoundIngredientsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }
}
