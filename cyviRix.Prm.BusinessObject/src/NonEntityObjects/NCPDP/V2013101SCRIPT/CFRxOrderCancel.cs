namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/specialized")]
    public partial class  CFRxOrderCancel {
        
        private string returnReceiptField;
        
        private MandatoryPharmacy mandatoryPharmacyField;
        
        private MTMResponseType cFResponseField;
        
        private Pharmacist pharmacistField;
        
        private Facility faciltyField;
        
        private CFPatient patientField;
        
        private CFOrder cFOrderField;
        
        private CFShipToEntity shipToEntityField;
        
        private CFRxOrderType[] cFRxLabelField;
        
        private CFMedicationLotNotUsedInCompoundIngredient medicationField;
        
        private SupervisorOptional supervisingPrescriberField;
        
        private PrescriberGeneral prescriberField;
        
        private CFShipping shippingInstructionsField;
        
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
        
        public MTMResponseType CFResponse {
            get {
                return this.cFResponseField;
            }
            set {
                this.cFResponseField = value;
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
        
        public CFOrder CFOrder {
            get {
                return this.cFOrderField;
            }
            set {
                this.cFOrderField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("CFRxLabel")]
        public CFRxOrderType[] CFRxLabel {
            get {
                return this.cFRxLabelField;
            }
            set {
                this.cFRxLabelField = value;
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
        
        public SupervisorOptional SupervisingPrescriber {
            get {
                return this.supervisingPrescriberField;
            }
            set {
                this.supervisingPrescriberField = value;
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
        
        public CFShipping ShippingInstructions {
            get {
                return this.shippingInstructionsField;
            }
            set {
                this.shippingInstructionsField = value;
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
