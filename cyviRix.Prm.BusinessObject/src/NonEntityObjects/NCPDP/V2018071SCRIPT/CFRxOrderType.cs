#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFRxOrderTypeMandatoryLot))]
    public partial class CFRxOrderType {
        
        private string fillNumberField;
        
        private string rxBarCodeField;
        
        private bool childResistantPackageField;
        
        private CFGenericSubstitutedForBrand cFGenericSubstitutedForBrandField;
        
        private CFRxEntryTechnician technicianField;
        
        private string rxRefillMessageField;
        
        private CFDrugImprint cFDrugImprintField;
        
        private CFMonograph cFMonographField;
        
        private CFWarningLabel[] cFWarningLabelField;
        
        private CFCounsel counselField;
        
        private string ingredientCostField;
        
        private string prescriptionSellPriceField;
        
        private string totalAmountBrandPenaltyField;
        
        private string patientPayAmountField;
        
        private string calculatedPrescriptionSellingPriceField;
        
        private string discountAmountField;
        
        private string shippingAmountField;
        
        private string authorizationNumberField;
        
        /// <remarks/>
        public string FillNumber {
            get {
                return this.fillNumberField;
            }
            set {
                this.fillNumberField = value;
            }
        }
        
        /// <remarks/>
        public string RxBarCode {
            get {
                return this.rxBarCodeField;
            }
            set {
                this.rxBarCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool ChildResistantPackage {
            get {
                return this.childResistantPackageField;
            }
            set {
                this.childResistantPackageField = value;
            }
        }
        
        /// <remarks/>
        public CFGenericSubstitutedForBrand CFGenericSubstitutedForBrand {
            get {
                return this.cFGenericSubstitutedForBrandField;
            }
            set {
                this.cFGenericSubstitutedForBrandField = value;
            }
        }
        
        /// <remarks/>
        public CFRxEntryTechnician Technician {
            get {
                return this.technicianField;
            }
            set {
                this.technicianField = value;
            }
        }
        
        /// <remarks/>
        public string RxRefillMessage {
            get {
                return this.rxRefillMessageField;
            }
            set {
                this.rxRefillMessageField = value;
            }
        }
        
        /// <remarks/>
        public CFDrugImprint CFDrugImprint {
            get {
                return this.cFDrugImprintField;
            }
            set {
                this.cFDrugImprintField = value;
            }
        }
        
        /// <remarks/>
        public CFMonograph CFMonograph {
            get {
                return this.cFMonographField;
            }
            set {
                this.cFMonographField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CFWarningLabel")]
        public CFWarningLabel[] CFWarningLabel {
            get {
                return this.cFWarningLabelField;
            }
            set {
                this.cFWarningLabelField = value;
            }
        }
        
        /// <remarks/>
        public CFCounsel Counsel {
            get {
                return this.counselField;
            }
            set {
                this.counselField = value;
            }
        }
        
        /// <remarks/>
        public string IngredientCost {
            get {
                return this.ingredientCostField;
            }
            set {
                this.ingredientCostField = value;
            }
        }
        
        /// <remarks/>
        public string PrescriptionSellPrice {
            get {
                return this.prescriptionSellPriceField;
            }
            set {
                this.prescriptionSellPriceField = value;
            }
        }
        
        /// <remarks/>
        public string TotalAmountBrandPenalty {
            get {
                return this.totalAmountBrandPenaltyField;
            }
            set {
                this.totalAmountBrandPenaltyField = value;
            }
        }
        
        /// <remarks/>
        public string PatientPayAmount {
            get {
                return this.patientPayAmountField;
            }
            set {
                this.patientPayAmountField = value;
            }
        }
        
        /// <remarks/>
        public string CalculatedPrescriptionSellingPrice {
            get {
                return this.calculatedPrescriptionSellingPriceField;
            }
            set {
                this.calculatedPrescriptionSellingPriceField = value;
            }
        }
        
        /// <remarks/>
        public string DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingAmount {
            get {
                return this.shippingAmountField;
            }
            set {
                this.shippingAmountField = value;
            }
        }
        
        /// <remarks/>
        public string AuthorizationNumber {
            get {
                return this.authorizationNumberField;
            }
            set {
                this.authorizationNumberField = value;
            }
        }
    }
}

#pragma warning restore 1591
