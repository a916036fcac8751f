namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VetPrescriberMirrorMandatoryPrescriber
    {

        private VeterinarianID identificationField;

        private VeterinarianSpecialtyCode specialtyField;

        private PracticeLocationType practiceLocationField;

        private NameType nameField;

        private NameType formerNameField;

        private AddressType addressField;

        private NameComposite prescriberAgentField;

        private CommunicationNumbersType communicationNumbersField;

        private string prescriberPlaceOfServiceField;

        /// <remarks/>
        public VeterinarianID Identification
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

        /// <remarks/>
        public VeterinarianSpecialtyCode Specialty
        {
            get
            {
                return this.specialtyField;
            }
            set
            {
                this.specialtyField = value;
            }
        }

        /// <remarks/>
        public PracticeLocationType PracticeLocation
        {
            get
            {
                return this.practiceLocationField;
            }
            set
            {
                this.practiceLocationField = value;
            }
        }

        /// <remarks/>
        public NameType Name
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

        /// <remarks/>
        public NameType FormerName
        {
            get
            {
                return this.formerNameField;
            }
            set
            {
                this.formerNameField = value;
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
        public NameComposite PrescriberAgent
        {
            get
            {
                return this.prescriberAgentField;
            }
            set
            {
                this.prescriberAgentField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public string PrescriberPlaceOfService
        {
            get
            {
                return this.prescriberPlaceOfServiceField;
            }
            set
            {
                this.prescriberPlaceOfServiceField = value;
            }
        }
    }
}
