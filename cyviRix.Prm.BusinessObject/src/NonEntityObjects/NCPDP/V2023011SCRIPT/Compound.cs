namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Compound_V2023011")]
    public partial class Compound
    {
        private string finalCompoundPharmaceuticalDosageFormField;

        private CompoundIngredient[] compoundIngredientsField;

        private Extension[] extensionField;

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CompoundIngredients")]
        public CompoundIngredient[] CompoundIngredients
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

        /// <remarks/>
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
