namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAResponseAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAAppealResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PARequestAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PARequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAInitiationRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PACancelRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAAppealRequest))]
    [System.Xml.Serialization.XmlTypeAttribute("PACommon_V2018071")]
    public abstract class PACommon
    {

        private string requestReferenceNumberField;

        private string pAReferenceIDField;

        private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAPriorityIndicator pAPriorityIndicatorField;

        private bool pAPriorityIndicatorFieldSpecified;

        private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.BenefitsCoordination[] benefitsCoordinationField;

        private PatientMandatoryAddressType patientField;

        private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Pharmacy pharmacyField;

        private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Prescriber prescriberField;

        private PAandREMsPrescribedMedication medicationPrescribedField;

        private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Facility facilityField;

        private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Supervisor supervisorField;

        private global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider providerField;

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

        public string PAReferenceID
        {
            get
            {
                return this.pAReferenceIDField;
            }
            set
            {
                this.pAReferenceIDField = value;
            }
        }

        public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAPriorityIndicator PAPriorityIndicator
        {
            get
            {
                return this.pAPriorityIndicatorField;
            }
            set
            {
                this.pAPriorityIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PAPriorityIndicatorSpecified
        {
            get
            {
                return this.pAPriorityIndicatorFieldSpecified;
            }
            set
            {
                this.pAPriorityIndicatorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.BenefitsCoordination[] BenefitsCoordination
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

        public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Pharmacy Pharmacy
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

        public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Prescriber Prescriber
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

        public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Facility Facility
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

        public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Supervisor Supervisor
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
