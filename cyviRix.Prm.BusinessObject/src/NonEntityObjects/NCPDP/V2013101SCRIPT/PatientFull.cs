using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [Serializable]
    [XmlInclude(typeof(Patient))]
    [XmlInclude(typeof(PatientMandatoryAddress))]
    [XmlInclude(typeof(CFPatient))]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ncpdp.org/schema/structures")]
    public class PatientFull
    {

        private PatientID identificationField;

        private NameType nameField;

        private GenderCode genderField;

        private DateType dateOfBirthField;

        private AddressType addressField;

        private CommunicationNumbersType communicationNumbersField;

        private PatientLocation patientLocationField;

        private string languageNameCodeField;

        private ResidenceCode residenceCodeField;

        private bool residenceCodeFieldSpecified;

        private BooleanCode pregnancyIndicatorField;

        private bool pregnancyIndicatorFieldSpecified;

        private BooleanCode smokerField;

        private bool smokerFieldSpecified;

        private CDCCode raceField;

        private CDCCode ethnicityField;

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

        public GenderCode Gender
        {
            get
            {
                return this.genderField;
            }
            set
            {
                this.genderField = value;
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

        public string LanguageNameCode
        {
            get
            {
                return this.languageNameCodeField;
            }
            set
            {
                this.languageNameCodeField = value;
            }
        }

        public ResidenceCode ResidenceCode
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

        [XmlIgnore()]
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

        public BooleanCode PregnancyIndicator
        {
            get
            {
                return this.pregnancyIndicatorField;
            }
            set
            {
                this.pregnancyIndicatorField = value;
            }
        }

        [XmlIgnore()]
        public bool PregnancyIndicatorSpecified
        {
            get
            {
                return this.pregnancyIndicatorFieldSpecified;
            }
            set
            {
                this.pregnancyIndicatorFieldSpecified = value;
            }
        }

        public BooleanCode Smoker
        {
            get
            {
                return this.smokerField;
            }
            set
            {
                this.smokerField = value;
            }
        }

        [XmlIgnore()]
        public bool SmokerSpecified
        {
            get
            {
                return this.smokerFieldSpecified;
            }
            set
            {
                this.smokerFieldSpecified = value;
            }
        }

        public CDCCode Race
        {
            get
            {
                return this.raceField;
            }
            set
            {
                this.raceField = value;
            }
        }

        public CDCCode Ethnicity
        {
            get
            {
                return this.ethnicityField;
            }
            set
            {
                this.ethnicityField = value;
            }
        }
    }
}
