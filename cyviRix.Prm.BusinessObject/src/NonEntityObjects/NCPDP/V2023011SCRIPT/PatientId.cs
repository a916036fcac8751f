namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PatientID_V2023011")]
    public partial class PatientID
    {
        private string medicareBeneficiaryIDField;

        private string medicaidNumberField;

        private string lTCFacilityIDField;

        private string medicalRecordIdentificationNumberEHRField;

        private string patientAccountNumberField;

        private string socialSecurityField;

        private string mutuallyDefinedField;

        private string rEMSPatientIDField;

        private string uSMilitaryIDField;

        private string stateIssuedIDField;

        private string passportIDField;

        private string indianTribalIDField;

        private string alienNumberField;

        private string driversLicenseNumberField;

        private string employerAssignedIDField;

        private string governmentStudentVisaNumberField;

        private string nonSSNBasedPatientIDAssignedByPlanField;

        private string sSNBasedPatientIDAssignedByPlanField;

        private UniversalPatientsIDsType[] universalPatientsIDsField;

        private Extension[] extensionField;

        public string MedicareBeneficiaryID
        {
            get
            {
                return this.medicareBeneficiaryIDField;
            }
            set
            {
                this.medicareBeneficiaryIDField = value;
            }
        }

        public string MedicaidNumber
        {
            get
            {
                return this.medicaidNumberField;
            }
            set
            {
                this.medicaidNumberField = value;
            }
        }

        public string LTCFacilityID
        {
            get
            {
                return this.lTCFacilityIDField;
            }
            set
            {
                this.lTCFacilityIDField = value;
            }
        }

        public string MedicalRecordIdentificationNumberEHR
        {
            get
            {
                return this.medicalRecordIdentificationNumberEHRField;
            }
            set
            {
                this.medicalRecordIdentificationNumberEHRField = value;
            }
        }

        public string PatientAccountNumber
        {
            get
            {
                return this.patientAccountNumberField;
            }
            set
            {
                this.patientAccountNumberField = value;
            }
        }

        public string SocialSecurity
        {
            get
            {
                return this.socialSecurityField;
            }
            set
            {
                this.socialSecurityField = value;
            }
        }

        public string MutuallyDefined
        {
            get
            {
                return this.mutuallyDefinedField;
            }
            set
            {
                this.mutuallyDefinedField = value;
            }
        }

        public string REMSPatientID
        {
            get
            {
                return this.rEMSPatientIDField;
            }
            set
            {
                this.rEMSPatientIDField = value;
            }
        }

        public string USMilitaryID
        {
            get
            {
                return this.uSMilitaryIDField;
            }
            set
            {
                this.uSMilitaryIDField = value;
            }
        }

        public string StateIssuedID
        {
            get
            {
                return this.stateIssuedIDField;
            }
            set
            {
                this.stateIssuedIDField = value;
            }
        }

        public string PassportID
        {
            get
            {
                return this.passportIDField;
            }
            set
            {
                this.passportIDField = value;
            }
        }

        public string IndianTribalID
        {
            get
            {
                return this.indianTribalIDField;
            }
            set
            {
                this.indianTribalIDField = value;
            }
        }

        public string AlienNumber
        {
            get
            {
                return this.alienNumberField;
            }
            set
            {
                this.alienNumberField = value;
            }
        }

        public string DriversLicenseNumber
        {
            get
            {
                return this.driversLicenseNumberField;
            }
            set
            {
                this.driversLicenseNumberField = value;
            }
        }

        public string EmployerAssignedID
        {
            get
            {
                return this.employerAssignedIDField;
            }
            set
            {
                this.employerAssignedIDField = value;
            }
        }

        public string GovernmentStudentVisaNumber
        {
            get
            {
                return this.governmentStudentVisaNumberField;
            }
            set
            {
                this.governmentStudentVisaNumberField = value;
            }
        }

        public string NonSSNBasedPatientIDAssignedByPlan
        {
            get
            {
                return this.nonSSNBasedPatientIDAssignedByPlanField;
            }
            set
            {
                this.nonSSNBasedPatientIDAssignedByPlanField = value;
            }
        }

        public string SSNBasedPatientIDAssignedByPlan
        {
            get
            {
                return this.sSNBasedPatientIDAssignedByPlanField;
            }
            set
            {
                this.sSNBasedPatientIDAssignedByPlanField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UniversalPatientsIDs")]
        public UniversalPatientsIDsType[] UniversalPatientsIDs
        {
            get
            {
                return this.universalPatientsIDsField;
            }
            set
            {
                this.universalPatientsIDsField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UniversalPatientsIDsType
    {
        private UniversalPatientIDsQualifier qualifierField;

        private string idField;

        public UniversalPatientIDsQualifier Qualifier
        {
            get
            {
                return this.qualifierField;
            }
            set
            {
                this.qualifierField = value;
            }
        }

        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }
}
