namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PAProcessorID
    {
        private string payerIDField;

        private string processorIdentificationNumberField;

        private string nAICCodeField;

        private string mutuallyDefinedField;

        private string iINNumberField;

        private Extension[] extensionField;

        public string PayerID
        {
            get
            {
                return this.payerIDField;
            }
            set
            {
                this.payerIDField = value;
            }
        }

        public string ProcessorIdentificationNumber
        {
            get
            {
                return this.processorIdentificationNumberField;
            }
            set
            {
                this.processorIdentificationNumberField = value;
            }
        }

        public string NAICCode
        {
            get
            {
                return this.nAICCodeField;
            }
            set
            {
                this.nAICCodeField = value;
            }
        }

        public string MutuallyDefined
        {
            get
            {
                return this.mutuallyDefinedField;
            }
            set
            {
                this.mutuallyDefinedField = value;
            }
        }

        public string IINNumber
        {
            get
            {
                return this.iINNumberField;
            }
            set
            {
                this.iINNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }
}
