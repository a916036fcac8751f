namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CompoundIngredientLotNotUsedNoDUE : object, System.ComponentModel.INotifyPropertyChanged {
        
        private IngredientLotNotUsedForPAandREM compoundIngredientField;
        
        private CompoundQuantity quantityField;
        
        private DrugUseEvaluation drugUseEvaluationField;

        public IngredientLotNotUsedForPAandREM CompoundIngredient {
            get {
                return this.compoundIngredientField;
            }
            set {
                this.compoundIngredientField = value;
                this.RaisePropertyChanged("CompoundIngredient");
            }
        }
        
        public CompoundQuantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        public DrugUseEvaluation DrugUseEvaluation {
            get {
                return this.drugUseEvaluationField;
            }
            set {
                this.drugUseEvaluationField = value;
                this.RaisePropertyChanged("DrugUseEvaluation");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
