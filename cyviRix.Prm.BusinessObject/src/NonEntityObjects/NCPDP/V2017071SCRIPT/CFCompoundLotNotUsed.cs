namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFCompoundLotNotUsed {
        
        private NCICode finalCompoundPharmaceuticalDosageFormField;
        
        private CFCompoundIngredientLotNotUsed[] cFCompoundIngredientsLotNotUsedField;
        
        public NCICode FinalCompoundPharmaceuticalDosageForm {
            get {
                return this.finalCompoundPharmaceuticalDosageFormField;
            }
            set {
                this.finalCompoundPharmaceuticalDosageFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CFCompoundIngredientsLotNotUsed")]
        public CFCompoundIngredientLotNotUsed[] CFCompoundIngredientsLotNotUsed {
            get {
                return this.cFCompoundIngredientsLotNotUsedField;
            }
            set {
                this.cFCompoundIngredientsLotNotUsedField = value;
            }
        }
    }
}
