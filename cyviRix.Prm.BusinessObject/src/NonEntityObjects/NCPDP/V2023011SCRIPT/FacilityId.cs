namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FacilityID_V2023011")]
    public partial class FacilityID
    {
        private string nCPDPIDField;

        private string stateLicenseNumberField;

        private string medicaidNumberField;

        private string uPINField;

        private string dEANumberField;

        private string hINField;

        private string nPIField;

        private string mutuallyDefinedField;

        private string rEMSHealthcareSettingEnrollmentIDField;

        private Extension[] extensionField;

        public string NCPDPID
        {
            get
            {
                return this.nCPDPIDField;
            }
            set
            {
                this.nCPDPIDField = value;
            }
        }

        public string StateLicenseNumber
        {
            get
            {
                return this.stateLicenseNumberField;
            }
            set
            {
                this.stateLicenseNumberField = value;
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

        public string UPIN
        {
            get
            {
                return this.uPINField;
            }
            set
            {
                this.uPINField = value;
            }
        }

        public string DEANumber
        {
            get
            {
                return this.dEANumberField;
            }
            set
            {
                this.dEANumberField = value;
            }
        }

        public string HIN
        {
            get
            {
                return this.hINField;
            }
            set
            {
                this.hINField = value;
            }
        }

        public string NPI
        {
            get
            {
                return this.nPIField;
            }
            set
            {
                this.nPIField = value;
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

        public string REMSHealthcareSettingEnrollmentID
        {
            get
            {
                return this.rEMSHealthcareSettingEnrollmentIDField;
            }
            set
            {
                this.rEMSHealthcareSettingEnrollmentIDField = value;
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
