namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PADaysSupplyDosePerDay
    {
        private PADaysSupply pADaysSupplyField;

        private PADosesPerDay pADosesPerDayField;

        /// <remarks/>
        public PADaysSupply PADaysSupply
        {
            get
            {
                return this.pADaysSupplyField;
            }
            set
            {
                this.pADaysSupplyField = value;
            }
        }

        /// <remarks/>
        public PADosesPerDay PADosesPerDay
        {
            get
            {
                return this.pADosesPerDayField;
            }
            set
            {
                this.pADosesPerDayField = value;
            }
        }
    }
}
