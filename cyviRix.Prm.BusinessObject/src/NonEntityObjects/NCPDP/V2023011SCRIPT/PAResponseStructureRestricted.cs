namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PAResponseStructureRestricted
    {
        private string referenceNumberField;

        private PAResponseChoiceTypeRestricted responseStatusField;

        private CommunicationNumbersTypeRestricted payerContactCommunicationNumberField;

        private Extension[] extensionField;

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
