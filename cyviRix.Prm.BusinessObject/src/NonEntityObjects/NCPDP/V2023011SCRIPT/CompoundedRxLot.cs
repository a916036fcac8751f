namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFRxOrderTypeMandatoryLot : CFRxOrderType
    {

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CFMedicationLotOptional
    {

        private string drugDescriptionField;

        private ProductCF productField;

        private Quantity quantityField;

        private string daysSupplyField;

        private DateType writtenDateField;

        private DateType lastFillDateField;

        private SubstitutionType substitutionsField;

        private string numberOfRefillsField;

        private Diagnosis diagnosisField;

        private string priorAuthorizationNumberField;

        private string noteField;

        private DrugUseEvaluation drugUseEvaluationField;

        private PriorAuthorizationStatus priorAuthorizationStatusField;

        private bool priorAuthorizationStatusFieldSpecified;

        private Sig sigField;

        private string pharmacyRequestedRefillsField;

        private DoNotFill doNotFillField;

        private bool doNotFillFieldSpecified;

        private string refillsRemainingField;

        private string historyPresciberOrderNumberField;

        private OrderCaptureMethod orderCaptureMethodField;

        private bool orderCaptureMethodFieldSpecified;

        private OptionalPharmacy pharmacyField;

        private HistoryPrescriberChoice prescriberField;

        private HistorySourceWithoutPayment historySourceField;

        private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;

        private bool reasonForSubstitutionCodeUsedFieldSpecified;

        private SplitScriptIndicator splitScriptField;

        private bool splitScriptFieldSpecified;

        private string manufacturerNameField;

        private LotNumber[] lotNumberField;

        private string numberOfPackagesDispensedField;

        private OtherMedicationDate[] otherMedicationDatesField;

        private NeedNoLaterThan needNoLaterThanField;

        private QualifiedCode[] procedureCodesField;

        private Extension[] extensionField;

        /// <remarks/>
        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
            }
        }

        /// <remarks/>
        public ProductCF Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }

        /// <remarks/>
        public Quantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        /// <remarks/>
        public string DaysSupply {
            get {
                return this.daysSupplyField;
            }
            set {
                this.daysSupplyField = value;
            }
        }

        /// <remarks/>
        public DateType WrittenDate {
            get {
                return this.writtenDateField;
            }
            set {
                this.writtenDateField = value;
            }
        }

        /// <remarks/>
        public DateType LastFillDate {
            get {
                return this.lastFillDateField;
            }
            set {
                this.lastFillDateField = value;
            }
        }

        /// <remarks/>
        public SubstitutionType Substitutions {
            get {
                return this.substitutionsField;
            }
            set {
                this.substitutionsField = value;
            }
        }

        /// <remarks/>
        public string NumberOfRefills {
            get {
                return this.numberOfRefillsField;
            }
            set {
                this.numberOfRefillsField = value;
            }
        }

        /// <remarks/>
        public Diagnosis Diagnosis {
            get {
                return this.diagnosisField;
            }
            set {
                this.diagnosisField = value;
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
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }

        /// <remarks/>
        public DrugUseEvaluation DrugUseEvaluation {
            get {
                return this.drugUseEvaluationField;
            }
            set {
                this.drugUseEvaluationField = value;
            }
        }

        /// <remarks/>
        public PriorAuthorizationStatus PriorAuthorizationStatus {
            get {
                return this.priorAuthorizationStatusField;
            }
            set {
                this.priorAuthorizationStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified {
            get {
                return this.priorAuthorizationStatusFieldSpecified;
            }
            set {
                this.priorAuthorizationStatusFieldSpecified = value;
            }
        }

        /// <remarks/>
        public Sig Sig {
            get {
                return this.sigField;
            }
            set {
                this.sigField = value;
            }
        }

        /// <remarks/>
        public string PharmacyRequestedRefills {
            get {
                return this.pharmacyRequestedRefillsField;
            }
            set {
                this.pharmacyRequestedRefillsField = value;
            }
        }

        /// <remarks/>
        public DoNotFill DoNotFill {
            get {
                return this.doNotFillField;
            }
            set {
                this.doNotFillField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified {
            get {
                return this.doNotFillFieldSpecified;
            }
            set {
                this.doNotFillFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string RefillsRemaining {
            get {
                return this.refillsRemainingField;
            }
            set {
                this.refillsRemainingField = value;
            }
        }

        /// <remarks/>
        public string HistoryPresciberOrderNumber {
            get {
                return this.historyPresciberOrderNumberField;
            }
            set {
                this.historyPresciberOrderNumberField = value;
            }
        }

        /// <remarks/>
        public OrderCaptureMethod OrderCaptureMethod {
            get {
                return this.orderCaptureMethodField;
            }
            set {
                this.orderCaptureMethodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified {
            get {
                return this.orderCaptureMethodFieldSpecified;
            }
            set {
                this.orderCaptureMethodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public OptionalPharmacy Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }

        /// <remarks/>
        public HistoryPrescriberChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }

        /// <remarks/>
        public HistorySourceWithoutPayment HistorySource {
            get {
                return this.historySourceField;
            }
            set {
                this.historySourceField = value;
            }
        }

        /// <remarks/>
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed {
            get {
                return this.reasonForSubstitutionCodeUsedField;
            }
            set {
                this.reasonForSubstitutionCodeUsedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified {
            get {
                return this.reasonForSubstitutionCodeUsedFieldSpecified;
            }
            set {
                this.reasonForSubstitutionCodeUsedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public SplitScriptIndicator SplitScript {
            get {
                return this.splitScriptField;
            }
            set {
                this.splitScriptField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified {
            get {
                return this.splitScriptFieldSpecified;
            }
            set {
                this.splitScriptFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public LotNumber[] LotNumber {
            get {
                return this.lotNumberField;
            }
            set {
                this.lotNumberField = value;
            }
        }

        /// <remarks/>
        public string NumberOfPackagesDispensed {
            get {
                return this.numberOfPackagesDispensedField;
            }
            set {
                this.numberOfPackagesDispensedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates {
            get {
                return this.otherMedicationDatesField;
            }
            set {
                this.otherMedicationDatesField = value;
            }
        }

        /// <remarks/>
        public NeedNoLaterThan NeedNoLaterThan {
            get {
                return this.needNoLaterThanField;
            }
            set {
                this.needNoLaterThanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProcedureCodes")]
        public QualifiedCode[] ProcedureCodes {
            get {
                return this.procedureCodesField;
            }
            set {
                this.procedureCodesField = value;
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
    public class CFRxOrderCompletion
    {

        private MandatoryPharmacy mandatoryPharmacyField;

        private Pharmacist pharmacistField;

        private Facility faciltyField;

        private CFRxOrderTypeMandatoryLot rxOrderField;

        private CFOrder cFOrderField;

        private CFShipping shippingField;

        private CFShipToEntity shipToEntityField;

        private PatientType patientField;

        private CFMedicationLotOptional medicationField;

        private SupervisorOptionalType supervisingPrescriberField;

        private PrescriberGeneralChoice prescriberField;

        private BaseBenefitsCoordination[] benefitsCoordinationField;

        private Extension[] extensionField;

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
        public Facility Facilty {
            get {
                return this.faciltyField;
            }
            set {
                this.faciltyField = value;
            }
        }

        /// <remarks/>
        public CFRxOrderTypeMandatoryLot RxOrder {
            get {
                return this.rxOrderField;
            }
            set {
                this.rxOrderField = value;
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
        public CFShipping Shipping {
            get {
                return this.shippingField;
            }
            set {
                this.shippingField = value;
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
        public PatientType Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }

        /// <remarks/>
        public CFMedicationLotOptional Medication {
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
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BaseBenefitsCoordination[] BenefitsCoordination {
            get {
                return this.benefitsCoordinationField;
            }
            set {
                this.benefitsCoordinationField = value;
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
    public class CFRxOrderCancel
    {

        private MandatoryPharmacy mandatoryPharmacyField;

        private CFRxOrderCancelResponseType cFResponseField;

        private Pharmacist pharmacistField;

        private Facility faciltyField;

        private PatientType patientField;

        private CFOrder cFOrderField;

        private CFShipToEntity shipToEntityField;

        private CFRxOrderType cFRxLabelField;

        private CFMedicationLotNotUsedInCompoundIngredient medicationField;

        private SupervisorOptionalType supervisingPrescriberField;

        private PrescriberGeneralChoice prescriberField;

        private CFShipping shippingInstructionsField;

        private BaseBenefitsCoordination[] benefitsCoordinationField;

        private Extension[] extensionField;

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
        public PatientType Patient {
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
    public class CFProductInquiryResponse
    {

        private CFProductInquiryResponseType cFResponseField;

        private MandatoryPharmacy mandatoryPharmacyField;

        private Pharmacist pharmacistField;

        private CFMedicationLotNotUsedInCompoundIngredient medicationField;

        private Extension[] extensionField;

        /// <remarks/>
        public CFProductInquiryResponseType CFResponse {
            get {
                return this.cFResponseField;
            }
            set {
                this.cFResponseField = value;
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
    public class CFProductInquiry
    {

        private MandatoryPharmacy mandatoryPharmacyField;

        private Pharmacist pharmacistField;

        private CFMedicationLotNotUsedInCompoundIngredient medicationField;

        private Extension[] extensionField;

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
    public class CFManifestDetail
    {

        private string cFOrderIDField;

        private string totalNumberOfVialsField;

        private string totalNumberOfPackagesField;

        private PatientType patientField;

        private string rxReferenceNumberField;

        private string fillNumberField;

        private string rxBarCodeField;

        private string drugDescriptionField;

        private ProductCF productField;

        private string manufacturerNameField;

        private Quantity quantityField;

        private Extension[] extensionField;

        /// <remarks/>
        public string CFOrderID {
            get {
                return this.cFOrderIDField;
            }
            set {
                this.cFOrderIDField = value;
            }
        }

        /// <remarks/>
        public string TotalNumberOfVials {
            get {
                return this.totalNumberOfVialsField;
            }
            set {
                this.totalNumberOfVialsField = value;
            }
        }

        /// <remarks/>
        public string TotalNumberOfPackages {
            get {
                return this.totalNumberOfPackagesField;
            }
            set {
                this.totalNumberOfPackagesField = value;
            }
        }

        /// <remarks/>
        public PatientType Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }

        /// <remarks/>
        public string RxReferenceNumber {
            get {
                return this.rxReferenceNumberField;
            }
            set {
                this.rxReferenceNumberField = value;
            }
        }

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
        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
            }
        }

        /// <remarks/>
        public ProductCF Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }

        /// <remarks/>
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }

        /// <remarks/>
        public Quantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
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
    public class CFTote
    {

        private string shipToteIdentificationField;

        private string toteBarcodeField;

        private Extension[] extensionField;

        /// <remarks/>
        public string ShipToteIdentification {
            get {
                return this.shipToteIdentificationField;
            }
            set {
                this.shipToteIdentificationField = value;
            }
        }

        /// <remarks/>
        public string ToteBarcode {
            get {
                return this.toteBarcodeField;
            }
            set {
                this.toteBarcodeField = value;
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
    public class CFManifest
    {

        private CFTote cFToteField;

        private CFManifestDetail cFManifestDetailField;

        private MandatoryPharmacy mandatoryPharmacyField;

        private Pharmacist pharmacistField;

        private Extension[] extensionField;

        /// <remarks/>
        public CFTote CFTote {
            get {
                return this.cFToteField;
            }
            set {
                this.cFToteField = value;
            }
        }

        /// <remarks/>
        public CFManifestDetail CFManifestDetail {
            get {
                return this.cFManifestDetailField;
            }
            set {
                this.cFManifestDetailField = value;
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
