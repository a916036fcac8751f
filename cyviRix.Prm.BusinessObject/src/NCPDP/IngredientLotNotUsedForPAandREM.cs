namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IngredientLotNotUsedForPAandREM : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string compoundIngredientItemDescriptionField;
        
        private ProductCodeExtended itemNumberField;
        
        private Strength strengthField;
        
        private NCICode dEAScheduleField;
        
        private LotNumber lotNumberField;

        public string CompoundIngredientItemDescription {
            get {
                return this.compoundIngredientItemDescriptionField;
            }
            set {
                this.compoundIngredientItemDescriptionField = value;
                this.RaisePropertyChanged("CompoundIngredientItemDescription");
            }
        }
        
        public ProductCodeExtended ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
                this.RaisePropertyChanged("ItemNumber");
            }
        }
        
        public Strength Strength {
            get {
                return this.strengthField;
            }
            set {
                this.strengthField = value;
                this.RaisePropertyChanged("Strength");
            }
        }
        
        public NCICode DEASchedule {
            get {
                return this.dEAScheduleField;
            }
            set {
                this.dEAScheduleField = value;
                this.RaisePropertyChanged("DEASchedule");
            }
        }
        
        public LotNumber LotNumber {
            get {
                return this.lotNumberField;
            }
            set {
                this.lotNumberField = value;
                this.RaisePropertyChanged("LotNumber");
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
