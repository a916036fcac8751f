namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PAResponseStructureForAppeal_V2018071")]
    public class PAResponseStructureForAppeal
    {

        private string referenceNumberField;

        private PAResponseChoiceTypeForAppeal responseStatusField;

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

        public PAResponseChoiceTypeForAppeal ResponseStatus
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
