#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CFRxOrderCancel {
        
        private bool returnReceiptField;
        
        private bool returnReceiptFieldSpecified;
        
        private MandatoryPharmacy mandatoryPharmacyField;
        
        private CFRxOrderCancelResponseType cFResponseField;
        
        private Pharmacist pharmacistField;
        
        private Facility faciltyField;
        
        private CFPatientType patientField;
        
        private CFOrder cFOrderField;
        
        private CFShipToEntity shipToEntityField;
        
        private CFRxOrderType cFRxLabelField;
        
        private CFMedicationLotNotUsedInCompoundIngredient medicationField;
        
        private SupervisorOptionalType supervisingPrescriberField;
        
        private PrescriberGeneralChoice prescriberField;
        
        private CFShipping shippingInstructionsField;
        
        private BaseBenefitsCoordination[] benefitsCoordinationField;
        
        /// <remarks/>
        public bool ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified {
            get {
                return this.returnReceiptFieldSpecified;
            }
            set {
                this.returnReceiptFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MandatoryPharmacy MandatoryPharmacy {
            get {
                return this.mandatoryPharmacyField;
            }
            set {
                this.mandatoryPharmacyField = value;
            }
        }
        
        /// <remarks/>
        public CFRxOrderCancelResponseType CFResponse {
            get {
                return this.cFResponseField;
            }
            set {
                this.cFResponseField = value;
            }
        }
        
        /// <remarks/>
        public Pharmacist Pharmacist {
            get {
                return this.pharmacistField;
            }
            set {
                this.pharmacistField = value;
            }
        }
        
        /// <remarks/>
        public Facility Facilty {
            get {
                return this.faciltyField;
            }
            set {
                this.faciltyField = value;
            }
        }
        
        /// <remarks/>
        public CFPatientType Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        /// <remarks/>
        public CFOrder CFOrder {
            get {
                return this.cFOrderField;
            }
            set {
                this.cFOrderField = value;
            }
        }
        
        /// <remarks/>
        public CFShipToEntity ShipToEntity {
            get {
                return this.shipToEntityField;
            }
            set {
                this.shipToEntityField = value;
            }
        }
        
        /// <remarks/>
        public CFRxOrderType CFRxLabel {
            get {
                return this.cFRxLabelField;
            }
            set {
                this.cFRxLabelField = value;
            }
        }
        
        /// <remarks/>
        public CFMedicationLotNotUsedInCompoundIngredient Medication {
            get {
                return this.medicationField;
            }
            set {
                this.medicationField = value;
            }
        }
        
        /// <remarks/>
        public SupervisorOptionalType SupervisingPrescriber {
            get {
                return this.supervisingPrescriberField;
            }
            set {
                this.supervisingPrescriberField = value;
            }
        }
        
        /// <remarks/>
        public PrescriberGeneralChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        /// <remarks/>
        public CFShipping ShippingInstructions {
            get {
                return this.shippingInstructionsField;
            }
            set {
                this.shippingInstructionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BaseBenefitsCoordination[] BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
            }
        }
    }
}

#pragma warning restore 1591
