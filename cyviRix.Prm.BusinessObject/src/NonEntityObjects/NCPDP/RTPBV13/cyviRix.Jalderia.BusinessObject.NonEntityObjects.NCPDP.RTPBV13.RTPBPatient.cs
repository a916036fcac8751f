namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RTPBPatient
    {

        private RTPBPatientID identificationField;

        private RTPBName nameField;

        private RTPBSexAndGenderType sexAndGenderField;

        private System.DateTime dateOfBirthField;

        private RTPBResidenceCode residenceCodeField;

        private bool residenceCodeFieldSpecified;

        private string stateProvinceField;

        private string postalCodeField;

        private string countryCodeField;

        private string placeOfServiceField;

        private Extension[] extensionField;

        public RTPBPatientID Identification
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

        public RTPBName Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public RTPBSexAndGenderType SexAndGender
        {
            get
            {
                return this.sexAndGenderField;
            }
            set
            {
                this.sexAndGenderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfBirth
        {
            get
            {
                return this.dateOfBirthField;
            }
            set
            {
                this.dateOfBirthField = value;
            }
        }

        public RTPBResidenceCode ResidenceCode
        {
            get
            {
                return this.residenceCodeField;
            }
            set
            {
                this.residenceCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResidenceCodeSpecified
        {
            get
            {
                return this.residenceCodeFieldSpecified;
            }
            set
            {
                this.residenceCodeFieldSpecified = value;
            }
        }

        public string StateProvince
        {
            get
            {
                return this.stateProvinceField;
            }
            set
            {
                this.stateProvinceField = value;
            }
        }

        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        public string CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }

        public string PlaceOfService
        {
            get
            {
                return this.placeOfServiceField;
            }
            set
            {
                this.placeOfServiceField = value;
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
