using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.ncpdp.org/schema/specialized")]
    public class CFRxOrderCompletion
    {

        private string returnReceiptField;

        private MandatoryPharmacy mandatoryPharmacyField;

        private Pharmacist pharmacistField;

        private Facility faciltyField;

        private CFRxOrderTypeMandatoryLot rxOrderField;

        private CFOrder cFOrderField;

        private CFShipping shippingField;

        private CFShipToEntity shipToEntityField;

        private Patient patientField;

        private CFMedicationLotOptional medicationField;

        private SupervisorOptional supervisingPrescriberField;

        private PrescriberGeneral prescriberField;

        private BaseBenefitsCoordination benefitsCoordinationField;

        public string ReturnReceipt
        {
            get
            {
                return this.returnReceiptField;
            }
            set
            {
                this.returnReceiptField = value;
            }
        }

        public MandatoryPharmacy MandatoryPharmacy
        {
            get
            {
                return this.mandatoryPharmacyField;
            }
            set
            {
                this.mandatoryPharmacyField = value;
            }
        }

        public Pharmacist Pharmacist
        {
            get
            {
                return this.pharmacistField;
            }
            set
            {
                this.pharmacistField = value;
            }
        }

        public Facility Facilty
        {
            get
            {
                return this.faciltyField;
            }
            set
            {
                this.faciltyField = value;
            }
        }

        public CFRxOrderTypeMandatoryLot RxOrder
        {
            get
            {
                return this.rxOrderField;
            }
            set
            {
                this.rxOrderField = value;
            }
        }

        public CFOrder CFOrder
        {
            get
            {
                return this.cFOrderField;
            }
            set
            {
                this.cFOrderField = value;
            }
        }

        public CFShipping Shipping
        {
            get
            {
                return this.shippingField;
            }
            set
            {
                this.shippingField = value;
            }
        }

        public CFShipToEntity ShipToEntity
        {
            get
            {
                return this.shipToEntityField;
            }
            set
            {
                this.shipToEntityField = value;
            }
        }

        public Patient Patient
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

        public CFMedicationLotOptional Medication
        {
            get
            {
                return this.medicationField;
            }
            set
            {
                this.medicationField = value;
            }
        }

        public SupervisorOptional SupervisingPrescriber
        {
            get
            {
                return this.supervisingPrescriberField;
            }
            set
            {
                this.supervisingPrescriberField = value;
            }
        }

        public PrescriberGeneral Prescriber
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

        public BaseBenefitsCoordination BenefitsCoordination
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
    }
}
