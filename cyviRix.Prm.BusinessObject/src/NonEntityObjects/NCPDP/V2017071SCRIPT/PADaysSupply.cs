namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PADaysSupply
    {
        private string daysSupplyField;

        private string dosesPerDayField;

        /// <remarks/>
        public string DaysSupply
        {
            get
            {
                return this.daysSupplyField;
            }
            set
            {
                this.daysSupplyField = value;
            }
        }

        /// <remarks/>
        public string DosesPerDay
        {
            get
            {
                return this.dosesPerDayField;
            }
            set
            {
                this.dosesPerDayField = value;
            }
        }
    }
}
