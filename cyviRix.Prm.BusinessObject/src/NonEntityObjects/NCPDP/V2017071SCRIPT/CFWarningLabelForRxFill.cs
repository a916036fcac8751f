namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFWarningLabelForRxFill
    {
        private string labelPriorityField;

        private string graphicCodeField;

        private string labelCodeField;

        private string labelTextField;

        /// <remarks/>
        public string LabelPriority
        {
            get
            {
                return this.labelPriorityField;
            }
            set
            {
                this.labelPriorityField = value;
            }
        }

        /// <remarks/>
        public string GraphicCode
        {
            get
            {
                return this.graphicCodeField;
            }
            set
            {
                this.graphicCodeField = value;
            }
        }

        /// <remarks/>
        public string LabelCode
        {
            get
            {
                return this.labelCodeField;
            }
            set
            {
                this.labelCodeField = value;
            }
        }

        /// <remarks/>
        public string LabelText
        {
            get
            {
                return this.labelTextField;
            }
            set
            {
                this.labelTextField = value;
            }
        }
    }
}
