namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CompoundPANotificaiton
    {
        private string finalCompoundPharmaceuticalDosageFormField;

        private IngredientPANotificaiton[] compoundIngredientsField;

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
    }
}
