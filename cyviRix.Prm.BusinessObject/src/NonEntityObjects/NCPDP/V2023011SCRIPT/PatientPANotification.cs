namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PatientPANotification
    {
        private PatientID identificationField;

        private NameComposite namesField;

        private GenderAndSexType genderAndSexField;

        private DateType dateOfBirthField;

        private AddressType addressField;

        private CommunicationNumbersType communicationNumbersField;

        private PatientLocation patientLocationField;

        private Extension[] extensionField;

        public PatientID Identification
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

        public GenderAndSexType GenderAndSex
        {
            get
            {
                return this.genderAndSexField;
            }
            set
            {
                this.genderAndSexField = value;
            }
        }

        public DateType DateOfBirth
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

        public PatientLocation PatientLocation
        {
            get
            {
                return this.patientLocationField;
            }
            set
            {
                this.patientLocationField = value;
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
