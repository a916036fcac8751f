namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IngredientLotNotUsed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFIngredientLotNotUsed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFIngredient))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Ingredient_V2023011")]
    public partial class Ingredient
    {
        private string compoundIngredientItemDescriptionField;

        private ProductCodeExtended itemNumberField;

        private Strength strengthField;

        private NCICode dEAScheduleField;

        private LotNumber[] lotNumberField;

        private Extension[] extensionField;

        /// <remarks/>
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

        /// <remarks/>
        public ProductCodeExtended ItemNumber
        {
            get
            {
                return this.itemNumberField;
            }
            set
            {
                this.itemNumberField = value;
            }
        }

        /// <remarks/>
        public Strength Strength
        {
            get
            {
                return this.strengthField;
            }
            set
            {
                this.strengthField = value;
            }
        }

        /// <remarks/>
        public NCICode DEASchedule
        {
            get
            {
                return this.dEAScheduleField;
            }
            set
            {
                this.dEAScheduleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public LotNumber[] LotNumber
        {
            get
            {
                return this.lotNumberField;
            }
            set
            {
                this.lotNumberField = value;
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
