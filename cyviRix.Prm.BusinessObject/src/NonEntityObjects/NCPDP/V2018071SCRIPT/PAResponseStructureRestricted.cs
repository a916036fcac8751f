namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PAResponseStructureRestricted
    {

        private string referenceNumberField;

        private PAResponseChoiceTypeRestricted responseStatusField;

        private CommunicationNumbersTypeRestricted payerContactCommunicationNumberField;

        public string ReferenceNumber
        {
            get
            {
                return this.referenceNumberField;
            }
            set
            {
                this.referenceNumberField = value;
            }
        }

        public PAResponseChoiceTypeRestricted ResponseStatus
        {
            get
            {
                return this.responseStatusField;
            }
            set
            {
                this.responseStatusField = value;
            }
        }

        public CommunicationNumbersTypeRestricted PayerContactCommunicationNumber
        {
            get
            {
                return this.payerContactCommunicationNumberField;
            }
            set
            {
                this.payerContactCommunicationNumberField = value;
            }
        }
    }
}
