namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{

    /// <summary>
    /// Fields common to REMS and Initiation Request and REMS and Initiation Response
    /// </summary>
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSResponseAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSRequestAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationRequest))]
    public abstract class REMSCommon
    {

        private string requestReferenceNumberField;

        private string rEMSReferenceIDField;

        private BenefitsCoordinationRestricted benefitsCoordinationField;

        private PatientMandatoryAddressType patientField;

        private MandatoryPharmacy pharmacyField;

        private MandatoryPrescriberChoice prescriberField;

        private PAandREMsPrescribedMedication medicationPrescribedField;

        private Facility facilityField;

        private SupervisorOptionalType supervisorField;

        private global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider providerField;

        /// <remarks/>
        public string RequestReferenceNumber
        {
            get
            {
                return this.requestReferenceNumberField;
            }
            set
            {
                this.requestReferenceNumberField = value;
            }
        }

        /// <remarks/>
        public string REMSReferenceID
        {
            get
            {
                return this.rEMSReferenceIDField;
            }
            set
            {
                this.rEMSReferenceIDField = value;
            }
        }

        /// <remarks/>
        public BenefitsCoordinationRestricted BenefitsCoordination
        {
            get
            {
                return this.benefitsCoordinationField;
            }
            set
            {
                this.benefitsCoordinationField = value;
            }
        }

        /// <remarks/>
        public PatientMandatoryAddressType Patient
        {
            get
            {
                return this.patientField;
            }
            set
            {
                this.patientField = value;
            }
        }

        /// <remarks/>
        public MandatoryPharmacy Pharmacy
        {
            get
            {
                return this.pharmacyField;
            }
            set
            {
                this.pharmacyField = value;
            }
        }

        /// <remarks/>
        public MandatoryPrescriberChoice Prescriber
        {
            get
            {
                return this.prescriberField;
            }
            set
            {
                this.prescriberField = value;
            }
        }

        /// <remarks/>
        public PAandREMsPrescribedMedication MedicationPrescribed
        {
            get
            {
                return this.medicationPrescribedField;
            }
            set
            {
                this.medicationPrescribedField = value;
            }
        }

        /// <remarks/>
        public Facility Facility
        {
            get
            {
                return this.facilityField;
            }
            set
            {
                this.facilityField = value;
            }
        }

        /// <remarks/>
        public SupervisorOptionalType Supervisor
        {
            get
            {
                return this.supervisorField;
            }
            set
            {
                this.supervisorField = value;
            }
        }

        /// <remarks/>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider Provider
        {
            get
            {
                return this.providerField;
            }
            set
            {
                this.providerField = value;
            }
        }
    }
}
