namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Facility_V2023011")]
    public partial class Facility
    {
        private FacilityID identificationField;

        private string facilityNameField;

        private AddressType addressField;

        private CommunicationNumbersType communicationNumbersField;

        private Extension[] extensionField;

        public FacilityID Identification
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

        public string FacilityName
        {
            get
            {
                return this.facilityNameField;
            }
            set
            {
                this.facilityNameField = value;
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
