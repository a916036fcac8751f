#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CFProductInquiry {
        
        private bool returnReceiptField;
        
        private bool returnReceiptFieldSpecified;
        
        private MandatoryPharmacy mandatoryPharmacyField;
        
        private Pharmacist pharmacistField;
        
        private CFMedicationLotNotUsedInCompoundIngredient medicationField;
        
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
        public Pharmacist Pharmacist {
            get {
                return this.pharmacistField;
            }
            set {
                this.pharmacistField = value;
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
    }
}

#pragma warning restore 1591
