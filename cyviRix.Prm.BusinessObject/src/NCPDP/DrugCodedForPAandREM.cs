namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DrugCodedForPAandREM : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ProductCode productCodeField;
        
        private Strength strengthField;
        
        private DrugDBCode drugDBCodeField;
        
        private NCICode dEAScheduleField;

        public ProductCode ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
                this.RaisePropertyChanged("ProductCode");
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
        
        public DrugDBCode DrugDBCode {
            get {
                return this.drugDBCodeField;
            }
            set {
                this.drugDBCodeField = value;
                this.RaisePropertyChanged("DrugDBCode");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
