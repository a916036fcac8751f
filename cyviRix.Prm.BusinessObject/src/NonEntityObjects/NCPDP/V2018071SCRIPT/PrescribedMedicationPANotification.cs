namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrescribedMedicationPANotification
    {

        private string drugDescriptionField;

        private Sig sigField;

        private CompoundPANotificaiton compoundInformationField;

        public string DrugDescription
        {
            get
            {
                return this.drugDescriptionField;
            }
            set
            {
                this.drugDescriptionField = value;
            }
        }

        public Sig Sig
        {
            get
            {
                return this.sigField;
            }
            set
            {
                this.sigField = value;
            }
        }

        public CompoundPANotificaiton CompoundInformation
        {
            get
            {
                return this.compoundInformationField;
            }
            set
            {
                this.compoundInformationField = value;
            }
        }
    }
}
