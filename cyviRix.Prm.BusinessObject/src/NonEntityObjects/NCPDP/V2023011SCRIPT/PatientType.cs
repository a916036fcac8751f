namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientMandatoryAddressType))]
    [System.Xml.Serialization.XmlTypeAttribute("PatientType_V2023011")]
    public partial class PatientType : PatientFullTypeAbstract
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientMandatoryAddressType))]
    [System.Xml.Serialization.XmlTypeAttribute("PatientFullTypeAbstract_V2023011")]
    public partial class PatientFullTypeAbstract
    {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("HumanPatient", typeof(PatientFullAbstract))]
        [System.Xml.Serialization.XmlElementAttribute("NonHumanPatient", typeof(NonHumanPatient))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Patient))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatientMandatoryAddress))]
    [System.Xml.Serialization.XmlTypeAttribute("PatientFullAbstract_V2023011")]
    public partial class PatientFullAbstract
    {
        private PatientID identificationField;

        private NameComposite namesField;

        private GenderAndSexType genderAndSexField;

        private DateType dateOfBirthField;

        private AddressType addressField;

        private CommunicationNumbersType communicationNumbersField;

        private PatientLocation patientLocationField;

        private string languageNameCodeField;

        private ResidenceCode residenceCodeField;

        private bool residenceCodeFieldSpecified;

        private bool pregnancyIndicatorField;

        private bool pregnancyIndicatorFieldSpecified;

        private CDCCode raceField;

        private CDCCode ethnicityField;

        private Substances[] substanceUseField;

        private AlternateContactStructure alternateContactField;

        private string gestationalAgeField;

        private HospiceIndicator hospiceIndicatorField;

        private bool hospiceIndicatorFieldSpecified;

        private FinancialGuarantorType financialGuarantorField;

        private Diagnosis[] diagnosisField;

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

        public bool PregnancyIndicator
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlArrayItemAttribute("Substance", IsNullable = false)]
        public Substances[] SubstanceUse
        {
            get
            {
                return this.substanceUseField;
            }
            set
            {
                this.substanceUseField = value;
            }
        }

        public AlternateContactStructure AlternateContact
        {
            get
            {
                return this.alternateContactField;
            }
            set
            {
                this.alternateContactField = value;
            }
        }

        public string GestationalAge
        {
            get
            {
                return this.gestationalAgeField;
            }
            set
            {
                this.gestationalAgeField = value;
            }
        }

        public HospiceIndicator HospiceIndicator
        {
            get
            {
                return this.hospiceIndicatorField;
            }
            set
            {
                this.hospiceIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HospiceIndicatorSpecified
        {
            get
            {
                return this.hospiceIndicatorFieldSpecified;
            }
            set
            {
                this.hospiceIndicatorFieldSpecified = value;
            }
        }

        public FinancialGuarantorType FinancialGuarantor
        {
            get
            {
                return this.financialGuarantorField;
            }
            set
            {
                this.financialGuarantorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis
        {
            get
            {
                return this.diagnosisField;
            }
            set
            {
                this.diagnosisField = value;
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
