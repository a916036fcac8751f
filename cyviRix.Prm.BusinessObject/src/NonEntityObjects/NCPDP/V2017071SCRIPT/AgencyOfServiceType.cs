namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AgencyOfServiceType
    {
        private string businessNameField;

        private AddressType addressField;

        private CommunicationNumbersTypeRestricted communicationNumbersField;

        private NameType agencyContactNameField;

        /// <remarks/>
        public string BusinessName
        {
            get
            {
                return this.businessNameField;
            }
            set
            {
                this.businessNameField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public CommunicationNumbersTypeRestricted CommunicationNumbers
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

        /// <remarks/>
        public NameType AgencyContactName
        {
            get
            {
                return this.agencyContactNameField;
            }
            set
            {
                this.agencyContactNameField = value;
            }
        }
    }
}
