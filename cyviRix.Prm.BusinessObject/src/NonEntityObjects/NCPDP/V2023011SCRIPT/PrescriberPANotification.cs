namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrescriberPANotification
    {
        private NonVeterinarianID identificationField;

        private NameComposite namesField;

        private AddressType addressField;

        private CommunicationNumbersType communicationNumbersField;

        private Extension[] extensionField;

        public NonVeterinarianID Identification
        {
            get
            {
                return this.identificationField;
            }
            set
            {
                this.identificationField = value;
            }
        }

        public NameComposite Names
        {
            get
            {
                return this.namesField;
            }
            set
            {
                this.namesField = value;
            }
        }

        public AddressType Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        public CommunicationNumbersType CommunicationNumbers
        {
            get
            {
                return this.communicationNumbersField;
            }
            set
            {
                this.communicationNumbersField = value;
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
