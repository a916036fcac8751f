namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFRxOrderTypeMandatoryLot))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFRxOrderType
    {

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

        private string priorAuthorizationNumberField;

        private Extension[] extensionField;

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
        public string PriorAuthorizationNumber {
            get {
                return this.priorAuthorizationNumberField;
            }
            set {
                this.priorAuthorizationNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFGenericSubstitutedForBrand
    {

        private string substitutedBrandDrugField;

        private string substitutionMessageField;

        private Extension[] extensionField;

        /// <remarks/>
        public string SubstitutedBrandDrug {
            get {
                return this.substitutedBrandDrugField;
            }
            set {
                this.substitutedBrandDrugField = value;
            }
        }

        /// <remarks/>
        public string SubstitutionMessage {
            get {
                return this.substitutionMessageField;
            }
            set {
                this.substitutionMessageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFDrugImprint
    {

        private string descriptionField;

        private string markingsField;

        private string drugShapeField;

        private string flavorField;

        private string imprint1Field;

        private string imprint2Field;

        private string colorField;

        private string coatingField;

        private Extension[] extensionField;

        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public string Markings {
            get {
                return this.markingsField;
            }
            set {
                this.markingsField = value;
            }
        }

        /// <remarks/>
        public string DrugShape {
            get {
                return this.drugShapeField;
            }
            set {
                this.drugShapeField = value;
            }
        }

        /// <remarks/>
        public string Flavor {
            get {
                return this.flavorField;
            }
            set {
                this.flavorField = value;
            }
        }

        /// <remarks/>
        public string Imprint1 {
            get {
                return this.imprint1Field;
            }
            set {
                this.imprint1Field = value;
            }
        }

        /// <remarks/>
        public string Imprint2 {
            get {
                return this.imprint2Field;
            }
            set {
                this.imprint2Field = value;
            }
        }

        /// <remarks/>
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }

        /// <remarks/>
        public string Coating {
            get {
                return this.coatingField;
            }
            set {
                this.coatingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFMonograph
    {

        private BinaryDataType binaryField;

        private string monographTextField;

        private Extension[] extensionField;

        /// <remarks/>
        public BinaryDataType Binary {
            get {
                return this.binaryField;
            }
            set {
                this.binaryField = value;
            }
        }

        /// <remarks/>
        public string MonographText {
            get {
                return this.monographTextField;
            }
            set {
                this.monographTextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BinaryDataType
    {

        private int lengthBytesField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LengthBytes {
            get {
                return this.lengthBytesField;
            }
            set {
                this.lengthBytesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFWarningLabel
    {

        private string labelPriorityField;

        private string graphicCodeField;

        private string labelCodeField;

        private string labelTextField;

        private Extension[] extensionField;

        /// <remarks/>
        public string LabelPriority {
            get {
                return this.labelPriorityField;
            }
            set {
                this.labelPriorityField = value;
            }
        }

        /// <remarks/>
        public string GraphicCode {
            get {
                return this.graphicCodeField;
            }
            set {
                this.graphicCodeField = value;
            }
        }

        /// <remarks/>
        public string LabelCode {
            get {
                return this.labelCodeField;
            }
            set {
                this.labelCodeField = value;
            }
        }

        /// <remarks/>
        public string LabelText {
            get {
                return this.labelTextField;
            }
            set {
                this.labelTextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFCounsel
    {

        private bool counselField;

        private bool counselFieldSpecified;

        private string counselNotesField;

        private Extension[] extensionField;

        /// <remarks/>
        public bool Counsel {
            get {
                return this.counselField;
            }
            set {
                this.counselField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CounselSpecified {
            get {
                return this.counselFieldSpecified;
            }
            set {
                this.counselFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string CounselNotes {
            get {
                return this.counselNotesField;
            }
            set {
                this.counselNotesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
}
