namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/specialized")]
    public partial class  CFRxOrderRequest {
        
        private string returnReceiptField;
        
        private MandatoryPharmacy mandatoryPharmacyField;
        
        private Pharmacist pharmacistField;
        
        private Facility faciltyField;
        
        private CFPatient patientField;
        
        private PrescriberGeneral prescriberField;
        
        private SupervisorOptional supervisingPrescriberField;
        
        private CFOrder cFOrderField;
        
        private CFShipping shippingInstructionsField;
        
        private CFShipToEntity shipToEntityField;
        
        private CFMedicationLotNotUsedInCompoundIngredient medicationField;
        
        private CFRxOrderType[] cFRxLabelField;
        
        private BaseBenefitsCoordination benefitsCoordinationField;
        
        public string ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        public MandatoryPharmacy MandatoryPharmacy {
            get {
                return this.mandatoryPharmacyField;
            }
            set {
                this.mandatoryPharmacyField = value;
            }
        }
        
        public Pharmacist Pharmacist {
            get {
                return this.pharmacistField;
            }
            set {
                this.pharmacistField = value;
            }
        }
        
        public Facility Facilty {
            get {
                return this.faciltyField;
            }
            set {
                this.faciltyField = value;
            }
        }
        
        public CFPatient Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        public PrescriberGeneral Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        public SupervisorOptional SupervisingPrescriber {
            get {
                return this.supervisingPrescriberField;
            }
            set {
                this.supervisingPrescriberField = value;
            }
        }
        
        public CFOrder CFOrder {
            get {
                return this.cFOrderField;
            }
            set {
                this.cFOrderField = value;
            }
        }
        
        public CFShipping ShippingInstructions {
            get {
                return this.shippingInstructionsField;
            }
            set {
                this.shippingInstructionsField = value;
            }
        }
        
        public CFShipToEntity ShipToEntity {
            get {
                return this.shipToEntityField;
            }
            set {
                this.shipToEntityField = value;
            }
        }
        
        public CFMedicationLotNotUsedInCompoundIngredient Medication {
            get {
                return this.medicationField;
            }
            set {
                this.medicationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CFRxLabel")]
        public CFRxOrderType[] CFRxLabel {
            get {
                return this.cFRxLabelField;
            }
            set {
                this.cFRxLabelField = value;
            }
        }
        
        public BaseBenefitsCoordination BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
            }
        }
    }
}
