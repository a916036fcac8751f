namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CompoundLotNotUsedNoDUE : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string finalCompoundPharmaceuticalDosageFormField;
        
        private CompoundIngredientLotNotUsedNoDUE[] compoundIngredientsLotNotUsedNoDueField;

        public string FinalCompoundPharmaceuticalDosageForm {
            get {
                return this.finalCompoundPharmaceuticalDosageFormField;
            }
            set {
                this.finalCompoundPharmaceuticalDosageFormField = value;
                this.RaisePropertyChanged("FinalCompoundPharmaceuticalDosageForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CompoundIngredientsLotNotUsedNoDue")]
        public CompoundIngredientLotNotUsedNoDUE[] CompoundIngredientsLotNotUsedNoDue {
            get {
                return this.compoundIngredientsLotNotUsedNoDueField;
            }
            set {
                this.compoundIngredientsLotNotUsedNoDueField = value;
                this.RaisePropertyChanged("CompoundIngredientsLotNotUsedNoDue");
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
