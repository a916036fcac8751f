namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class PrescriptionType {
        
        private string prescriptionIdField;
        
        private string externalIdField;
        
        private string prescriberOrderNumberField;
        
        private string sourceIdField;
        
        private PrescriptionStatusType statusField;
        
        private System.DateTime writtenDateField;
        
        private DoctorType doctorField;
        
        private PharmacyType pharmacyField;
        
        private MedicationType medicationField;
        
        private double quantityField;
        
        private string quantityUnitField;
        
        private int daysSupplyField;
        
        private bool daysSupplyFieldSpecified;
        
        private int refillsField;
        
        private bool refillsFieldSpecified;
        
        private string notesField;
        
        private string directionsField;

        private PrescriptionDeliveryType deliveryTypeField;
        
        private PrescriptionAvailabilityType availabilityField;
        
        private CouponType couponField;
        
        private InsuredPatientCostType insuredCostField;
        
        private CashPatientCostType cashCostField;
        
        private bool allowSubstitutionField;
        
        private bool allowSubstitutionFieldSpecified;
        
        private PrescriptionKindType prescriptionType1Field;
        
        private bool prescriptionType1FieldSpecified;
        
        private string originalPrescriptionIdField;
        
        private string refillDateField;
        
        public PrescriptionType() {
            this.statusField = PrescriptionStatusType.Prescribed;
            this.deliveryTypeField = PrescriptionDeliveryType.PickupInStore;
        }
        
        /// <remarks/>
        public string PrescriptionId {
            get {
                return this.prescriptionIdField;
            }
            set {
                this.prescriptionIdField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
            }
        }
        
        /// <remarks/>
        public string PrescriberOrderNumber {
            get {
                return this.prescriberOrderNumberField;
            }
            set {
                this.prescriberOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SourceId {
            get {
                return this.sourceIdField;
            }
            set {
                this.sourceIdField = value;
            }
        }
        
        /// <remarks/>
        public PrescriptionStatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime WrittenDate {
            get {
                return this.writtenDateField;
            }
            set {
                this.writtenDateField = value;
            }
        }
        
        /// <remarks/>
        public DoctorType Doctor {
            get {
                return this.doctorField;
            }
            set {
                this.doctorField = value;
            }
        }
        
        /// <remarks/>
        public PharmacyType Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        /// <remarks/>
        public MedicationType Medication {
            get {
                return this.medicationField;
            }
            set {
                this.medicationField = value;
            }
        }
        
        /// <remarks/>
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public string QuantityUnit {
            get {
                return this.quantityUnitField;
            }
            set {
                this.quantityUnitField = value;
            }
        }
        
        /// <remarks/>
        public int DaysSupply {
            get {
                return this.daysSupplyField;
            }
            set {
                this.daysSupplyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaysSupplySpecified {
            get {
                return this.daysSupplyFieldSpecified;
            }
            set {
                this.daysSupplyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Refills {
            get {
                return this.refillsField;
            }
            set {
                this.refillsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefillsSpecified {
            get {
                return this.refillsFieldSpecified;
            }
            set {
                this.refillsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        /// <remarks/>
        public string Directions {
            get {
                return this.directionsField;
            }
            set {
                this.directionsField = value;
            }
        }
        
        /// <remarks/>
        public PrescriptionDeliveryType DeliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
        
        /// <remarks/>
        public PrescriptionAvailabilityType Availability {
            get {
                return this.availabilityField;
            }
            set {
                this.availabilityField = value;
            }
        }
        
        /// <remarks/>
        public CouponType Coupon {
            get {
                return this.couponField;
            }
            set {
                this.couponField = value;
            }
        }
        
        /// <remarks/>
        public InsuredPatientCostType InsuredCost {
            get {
                return this.insuredCostField;
            }
            set {
                this.insuredCostField = value;
            }
        }
        
        /// <remarks/>
        public CashPatientCostType CashCost {
            get {
                return this.cashCostField;
            }
            set {
                this.cashCostField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowSubstitution {
            get {
                return this.allowSubstitutionField;
            }
            set {
                this.allowSubstitutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowSubstitutionSpecified {
            get {
                return this.allowSubstitutionFieldSpecified;
            }
            set {
                this.allowSubstitutionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrescriptionType")]
        public PrescriptionKindType PrescriptionType1 {
            get {
                return this.prescriptionType1Field;
            }
            set {
                this.prescriptionType1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriptionType1Specified {
            get {
                return this.prescriptionType1FieldSpecified;
            }
            set {
                this.prescriptionType1FieldSpecified = value;
            }
        }

        /// <remarks/>
        public string OriginalPrescriptionId {
            get {
                return this.originalPrescriptionIdField;
            }
            set {
                this.originalPrescriptionIdField = value;
            }
        }

        /// <remarks/>
        public string RefillDate {
            get {
                return this.refillDateField;
            }
            set {
                this.refillDateField = value;
            }
        }
    }
}
