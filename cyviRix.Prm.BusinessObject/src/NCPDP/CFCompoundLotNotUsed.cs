namespace cyviRix.Prm.BusinessObject.NCPDP
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CFCompoundLotNotUsed : object, System.ComponentModel.INotifyPropertyChanged
    {

        private NCICode finalCompoundPharmaceuticalDosageFormField;

        private CFCompoundIngredientLotNotUsed[] cFCompoundIngredientsLotNotUsedField;

        public NCICode FinalCompoundPharmaceuticalDosageForm
        {
            get
            {
                return this.finalCompoundPharmaceuticalDosageFormField;
            }
            set
            {
                this.finalCompoundPharmaceuticalDosageFormField = value;
                this.RaisePropertyChanged("FinalCompoundPharmaceuticalDosageForm");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CFCompoundIngredientsLotNotUsed")]
        public CFCompoundIngredientLotNotUsed[] CFCompoundIngredientsLotNotUsed
        {
            get
            {
                return this.cFCompoundIngredientsLotNotUsedField;
            }
            set
            {
                this.cFCompoundIngredientsLotNotUsedField = value;
                this.RaisePropertyChanged("CFCompoundIngredientsLotNotUsed");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
