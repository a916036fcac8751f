using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/script")]
    [XmlIncludeAttribute(typeof(PAResponseAbstract))]
    [XmlIncludeAttribute(typeof(PAResponse))]
    [XmlIncludeAttribute(typeof(PAInitiationResponse))]
    [XmlIncludeAttribute(typeof(PAAppealResponse))]
    [XmlIncludeAttribute(typeof(PARequestAbstract))]
    [XmlIncludeAttribute(typeof(PARequest))]
    [XmlIncludeAttribute(typeof(PAInitiationRequest))]
    [XmlIncludeAttribute(typeof(PACancelRequest))]
    [XmlIncludeAttribute(typeof(PAAppealRequest))]
    public abstract class PACommon
    {

        private string requestReferenceNumberField;

        private string pAReferenceIDField;

        private BenefitsCoordinationRestricted[] benefitsCoordinationField;

        private PatientMandatoryAddress patientField;

        private MandatoryPharmacy pharmacyField;

        private MandatoryPrescriber prescriberField;

        private PAPrescribedMedication medicationPrescribedField;

        private Facility facilityField;

        private SupervisorOptional supervisorField;

        private Provider providerField;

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

        [XmlElement("BenefitsCoordination")]
        public BenefitsCoordinationRestricted[] BenefitsCoordination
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

        public PatientMandatoryAddress Patient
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

        public MandatoryPrescriber Prescriber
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

        public PAPrescribedMedication MedicationPrescribed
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

        public SupervisorOptional Supervisor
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

        public Provider Provider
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
