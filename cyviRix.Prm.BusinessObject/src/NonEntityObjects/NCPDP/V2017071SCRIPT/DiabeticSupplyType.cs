namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DiabeticSupplyType
    {
        private string testingFrequencyField;

        private string testingFrequencyNotesField;

        private BooleanCode supplyIndicatorField;

        private BooleanCode insulinDependentField;

        private BooleanCode hasAutomatedInsulinDeviceField;

        /// <remarks/>
        public string TestingFrequency
        {
            get
            {
                return this.testingFrequencyField;
            }
            set
            {
                this.testingFrequencyField = value;
            }
        }

        /// <remarks/>
        public string TestingFrequencyNotes
        {
            get
            {
                return this.testingFrequencyNotesField;
            }
            set
            {
                this.testingFrequencyNotesField = value;
            }
        }

        /// <remarks/>
        public BooleanCode SupplyIndicator
        {
            get
            {
                return this.supplyIndicatorField;
            }
            set
            {
                this.supplyIndicatorField = value;
            }
        }

        /// <remarks/>
        public BooleanCode InsulinDependent
        {
            get
            {
                return this.insulinDependentField;
            }
            set
            {
                this.insulinDependentField = value;
            }
        }

        /// <remarks/>
        public BooleanCode HasAutomatedInsulinDevice
        {
            get
            {
                return this.hasAutomatedInsulinDeviceField;
            }
            set
            {
                this.hasAutomatedInsulinDeviceField = value;
            }
        }
    }
}
