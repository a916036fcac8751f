namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IngredientPANotificaiton
    {

        private string compoundIngredientItemDescriptionField;

        public string CompoundIngredientItemDescription
        {
            get
            {
                return this.compoundIngredientItemDescriptionField;
            }
            set
            {
                this.compoundIngredientItemDescriptionField = value;
            }
        }
    }
}
