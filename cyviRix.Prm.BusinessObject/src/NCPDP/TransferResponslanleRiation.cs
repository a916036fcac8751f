using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
namespace cyviRix.Prm.BusinessObject.NCPDP {
	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[Serializable()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class TransferResponslanleRiation : INotifyPropertyChanged {
		
		private string drugDescriptionField;
		
		private DrugCoded drugCodedField;
		
		private Quantity[] quantityField;
		
		private string daysSupplyField;
		
		private DateType writtenDateField;
		
		private DateType lastFillDateField;
		
		private SubstitutionCode substitutionsField;
		
		private string numberOfRefillsField;
		
		private Diagnosis[] diagnosisField;
		
		private string priorAuthorizationNumberField;
		
		private string noteField;
		
		private DrugUseEvaluation drugUseEvaluationField;
		
		private DrugCoverageStatusCode drugCoverageStatusCodeField;

		private bool drugCoverageStatusCodeFieldSpecified;

		private PriorAuthorizationStatus priorAuthorizationStatusField;

		private bool priorAuthorizationStatusFieldSpecified;

		private Sig sigField;
		
		private string pharmacyRequestedRefillsField;
		
		private DoNotFill doNotFillField;

		private bool doNotFillFieldSpecified;

		private string refillsRemainingField;
		
		private string historyPrescriberOrderNumberField;
		
		private OrderCaptureMethod orderCaptureMethodField;

		private bool orderCaptureMethodFieldSpecified;

		private OptionalPharmacy pharmacyField;
		
		private MandatoryPrescriberChoice prescriberField;
		
		private HistorySourceWithoutPayment historySourceField;
		
		private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;

		private bool reasonForSubstitutionCodeUsedFieldSpecified;

		private SplitScriptIndicator splitScriptField;

		private bool splitScriptFieldSpecified;

		private string manufacturerNameField;
		
		private LotNumber lotNumberField;
		
		private DateType dateOfPreviousRefillField;
		
		private DateType originalFillDateField;
		
		private bool prescriptionPreviouslyFilledField;

		private bool prescriptionPreviouslyFilledFieldSpecified;

		private RxFillIndicator rxFillIndicatorField;

		private bool rxFillIndicatorFieldSpecified;

		private string rxReferenceNumberField;
		
		private DiabeticSupplyType diabeticSupplyField;
		
		private InjuryRelated injuryRelatedField;

		private bool injuryRelatedFieldSpecified;

		private PrescriberCheckedREMS prescriberCheckedREMSField;

		private bool prescriberCheckedREMSFieldSpecified;

		private string rEMSPatientRiskCategoryField;
		
		private string rEMSAuthorizationNumberField;
		
		private FlavoringRequested flavoringRequestedField;

		private bool flavoringRequestedFieldSpecified;

		private CompoundLotNotUsed compoundInformationField;
		
		private string numberOfPackagesToBeDispensedField;
		
		private OtherMedicationDate[] otherMedicationDateField;
		
		private NeedNoLaterThan needNoLaterThanField;
		
		private string placeOfServiceNonSelfAdministeredProductField;
		
		/// <remarks/>
		public string DrugDescription {
			get {
				return this.drugDescriptionField;
			}
			set {
				this.drugDescriptionField = value;
				this.RaisePropertyChanged("DrugDescription");
			}
		}
		
		/// <remarks/>
		public DrugCoded DrugCoded {
			get {
				return this.drugCodedField;
			}
			set {
				this.drugCodedField = value;
				this.RaisePropertyChanged("DrugCoded");
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute("Quantity")]
		public Quantity[] Quantity {
			get {
				return this.quantityField;
			}
			set {
				this.quantityField = value;
				this.RaisePropertyChanged("Quantity");
			}
		}
		
		/// <remarks/>
		public string DaysSupply {
			get {
				return this.daysSupplyField;
			}
			set {
				this.daysSupplyField = value;
				this.RaisePropertyChanged("DaysSupply");
			}
		}
		
		/// <remarks/>
		public DateType WrittenDate {
			get {
				return this.writtenDateField;
			}
			set {
				this.writtenDateField = value;
				this.RaisePropertyChanged("WrittenDate");
			}
		}
		
		/// <remarks/>
		public DateType LastFillDate {
			get {
				return this.lastFillDateField;
			}
			set {
				this.lastFillDateField = value;
				this.RaisePropertyChanged("LastFillDate");
			}
		}
		
		/// <remarks/>
		public SubstitutionCode Substitutions {
			get {
				return this.substitutionsField;
			}
			set {
				this.substitutionsField = value;
				this.RaisePropertyChanged("Substitutions");
			}
		}
		
		/// <remarks/>
		public string NumberOfRefills {
			get {
				return this.numberOfRefillsField;
			}
			set {
				this.numberOfRefillsField = value;
				this.RaisePropertyChanged("NumberOfRefills");
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute("Diagnosis")]
		public Diagnosis[] Diagnosis {
			get {
				return this.diagnosisField;
			}
			set {
				this.diagnosisField = value;
				this.RaisePropertyChanged("Diagnosis");
			}
		}
		
		/// <remarks/>
		public string PriorAuthorizationNumber {
			get {
				return this.priorAuthorizationNumberField;
			}
			set {
				this.priorAuthorizationNumberField = value;
				this.RaisePropertyChanged("PriorAuthorizationNumber");
			}
		}
		
		/// <remarks/>
		public string Note {
			get {
				return this.noteField;
			}
			set {
				this.noteField = value;
				this.RaisePropertyChanged("Note");
			}
		}
		
		/// <remarks/>
		public DrugUseEvaluation DrugUseEvaluation {
			get {
				return this.drugUseEvaluationField;
			}
			set {
				this.drugUseEvaluationField = value;
				this.RaisePropertyChanged("DrugUseEvaluation");
			}
		}
		
		/// <remarks/>
		public DrugCoverageStatusCode DrugCoverageStatusCode {
			get {
				return this.drugCoverageStatusCodeField;
			}
			set {
				this.drugCoverageStatusCodeField = value;
				this.RaisePropertyChanged("DrugCoverageStatusCode");
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool DrugCoverageStatusCodeSpecified {
			get {
				return this.drugCoverageStatusCodeFieldSpecified;
			}
			set {
				this.drugCoverageStatusCodeFieldSpecified = value;
				this.RaisePropertyChanged("DrugCoverageStatusCodeSpecified");
			}
		}
		
		/// <remarks/>
		public PriorAuthorizationStatus PriorAuthorizationStatus {
			get {
				return this.priorAuthorizationStatusField;
			}
			set {
				this.priorAuthorizationStatusField = value;
				this.RaisePropertyChanged("PriorAuthorizationStatus");
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool PriorAuthorizationStatusSpecified {
			get {
				return this.priorAuthorizationStatusFieldSpecified;
			}
			set {
				this.priorAuthorizationStatusFieldSpecified = value;
				this.RaisePropertyChanged("PriorAuthorizationStatusSpecified");
			}
		}
		
		/// <remarks/>
		public Sig Sig {
			get {
				return this.sigField;
			}
			set {
				this.sigField = value;
				this.RaisePropertyChanged("Sig");
			}
		}
		
		/// <remarks/>
		public string PharmacyRequestedRefills {
			get {
				return this.pharmacyRequestedRefillsField;
			}
			set {
				this.pharmacyRequestedRefillsField = value;
				this.RaisePropertyChanged("PharmacyRequestedRefills");
			}
		}
		
		/// <remarks/>
		public DoNotFill DoNotFill {
			get {
				return this.doNotFillField;
			}
			set {
				this.doNotFillField = value;
				this.RaisePropertyChanged("DoNotFill");
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool DoNotFillSpecified {
			get {
				return this.doNotFillFieldSpecified;
			}
			set {
				this.doNotFillFieldSpecified = value;
				this.RaisePropertyChanged("DoNotFillSpecified");
			}
		}
		
		/// <remarks/>
		public string RefillsRemaining {
			get {
				return this.refillsRemainingField;
			}
			set {
				this.refillsRemainingField = value;
				this.RaisePropertyChanged("RefillsRemaining");
			}
		}
		
		/// <remarks/>
		public string HistoryPrescriberOrderNumber {
			get {
				return this.historyPrescriberOrderNumberField;
			}
			set {
				this.historyPrescriberOrderNumberField = value;
				this.RaisePropertyChanged("HistoryPrescriberOrderNumber");
			}
		}
		
		/// <remarks/>
		public OrderCaptureMethod OrderCaptureMethod {
			get {
				return this.orderCaptureMethodField;
			}
			set {
				this.orderCaptureMethodField = value;
				this.RaisePropertyChanged("OrderCaptureMethod");
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool OrderCaptureMethodSpecified {
			get {
				return this.orderCaptureMethodFieldSpecified;
			}
			set {
				this.orderCaptureMethodFieldSpecified = value;
				this.RaisePropertyChanged("OrderCaptureMethodSpecified");
			}
		}
		
		/// <remarks/>
		public OptionalPharmacy Pharmacy {
			get {
				return this.pharmacyField;
			}
			set {
				this.pharmacyField = value;
				this.RaisePropertyChanged("Pharmacy");
			}
		}
		
		/// <remarks/>
		public MandatoryPrescriberChoice Prescriber {
			get {
				return this.prescriberField;
			}
			set {
				this.prescriberField = value;
				this.RaisePropertyChanged("Prescriber");
			}
		}
		
		/// <remarks/>
		public HistorySourceWithoutPayment HistorySource {
			get {
				return this.historySourceField;
			}
			set {
				this.historySourceField = value;
				this.RaisePropertyChanged("HistorySource");
			}
		}
		
		/// <remarks/>
		public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed {
			get {
				return this.reasonForSubstitutionCodeUsedField;
			}
			set {
				this.reasonForSubstitutionCodeUsedField = value;
				this.RaisePropertyChanged("ReasonForSubstitutionCodeUsed");
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool ReasonForSubstitutionCodeUsedSpecified {
			get {
				return this.reasonForSubstitutionCodeUsedFieldSpecified;
			}
			set {
				this.reasonForSubstitutionCodeUsedFieldSpecified = value;
				this.RaisePropertyChanged("ReasonForSubstitutionCodeUsedSpecified");
			}
		}
		
		/// <remarks/>
		public SplitScriptIndicator SplitScript {
			get {
				return this.splitScriptField;
			}
			set {
				this.splitScriptField = value;
				this.RaisePropertyChanged("SplitScript");
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool SplitScriptSpecified {
			get {
				return this.splitScriptFieldSpecified;
			}
			set {
				this.splitScriptFieldSpecified = value;
				this.RaisePropertyChanged("SplitScriptSpecified");
			}
		}
		
		/// <remarks/>
		public string ManufacturerName {
			get {
				return this.manufacturerNameField;
			}
			set {
				this.manufacturerNameField = value;
				this.RaisePropertyChanged("ManufacturerName");
			}
		}
		
		/// <remarks/>
		public LotNumber LotNumber {
			get {
				return this.lotNumberField;
			}
			set {
				this.lotNumberField = value;
				this.RaisePropertyChanged("LotNumber");
			}
		}
		
		/// <remarks/>
		public DateType DateOfPreviousRefill {
			get {
				return this.dateOfPreviousRefillField;
			}
			set {
				this.dateOfPreviousRefillField = value;
				this.RaisePropertyChanged("DateOfPreviousRefill");
			}
		}
		
		/// <remarks/>
		public DateType OriginalFillDate {
			get {
				return this.originalFillDateField;
			}
			set {
				this.originalFillDateField = value;
				this.RaisePropertyChanged("OriginalFillDate");
			}
		}
		
		/// <remarks/>
		public bool PrescriptionPreviouslyFilled {
			get {
				return this.prescriptionPreviouslyFilledField;
			}
			set {
				this.prescriptionPreviouslyFilledField = value;
				this.RaisePropertyChanged("PrescriptionPreviouslyFilled");
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool PrescriptionPreviouslyFilledSpecified {
			get {
				return this.prescriptionPreviouslyFilledFieldSpecified;
			}
			set {
				this.prescriptionPreviouslyFilledFieldSpecified = value;
				this.RaisePropertyChanged("PrescriptionPreviouslyFilledSpecified");
			}
		}
		
		/// <remarks/>
		public RxFillIndicator RxFillIndicator {
			get {
				return this.rxFillIndicatorField;
			}
			set {
				this.rxFillIndicatorField = value;
				this.RaisePropertyChanged("RxFillIndicator");
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool RxFillIndicatorSpecified {
			get {
				return this.rxFillIndicatorFieldSpecified;
			}
			set {
				this.rxFillIndicatorFieldSpecified = value;
				this.RaisePropertyChanged("RxFillIndicatorSpecified");
			}
		}
		
		/// <remarks/>
		public string RxReferenceNumber {
			get {
				return this.rxReferenceNumberField;
			}
			set {
				this.rxReferenceNumberField = value;
				this.RaisePropertyChanged("RxReferenceNumber");
			}
		}
		
		/// <remarks/>
		public DiabeticSupplyType DiabeticSupply {
			get {
				return this.diabeticSupplyField;
			}
			set {
				this.diabeticSupplyField = value;
				this.RaisePropertyChanged("DiabeticSupply");
			}
		}
		
		/// <remarks/>
		public InjuryRelated InjuryRelated {
			get {
				return this.injuryRelatedField;
			}
			set {
				this.injuryRelatedField = value;
				this.RaisePropertyChanged("InjuryRelated");
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool InjuryRelatedSpecified {
			get {
				return this.injuryRelatedFieldSpecified;
			}
			set {
				this.injuryRelatedFieldSpecified = value;
				this.RaisePropertyChanged("InjuryRelatedSpecified");
			}
		}
		
		/// <remarks/>
		public PrescriberCheckedREMS PrescriberCheckedREMS {
			get {
				return this.prescriberCheckedREMSField;
			}
			set {
				this.prescriberCheckedREMSField = value;
				this.RaisePropertyChanged("PrescriberCheckedREMS");
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool PrescriberCheckedREMSSpecified {
			get {
				return this.prescriberCheckedREMSFieldSpecified;
			}
			set {
				this.prescriberCheckedREMSFieldSpecified = value;
				this.RaisePropertyChanged("PrescriberCheckedREMSSpecified");
			}
		}
		
		/// <remarks/>
		public string REMSPatientRiskCategory {
			get {
				return this.rEMSPatientRiskCategoryField;
			}
			set {
				this.rEMSPatientRiskCategoryField = value;
				this.RaisePropertyChanged("REMSPatientRiskCategory");
			}
		}
		
		/// <remarks/>
		public string REMSAuthorizationNumber {
			get {
				return this.rEMSAuthorizationNumberField;
			}
			set {
				this.rEMSAuthorizationNumberField = value;
				this.RaisePropertyChanged("REMSAuthorizationNumber");
			}
		}
		
		/// <remarks/>
		public FlavoringRequested FlavoringRequested {
			get {
				return this.flavoringRequestedField;
			}
			set {
				this.flavoringRequestedField = value;
				this.RaisePropertyChanged("FlavoringRequested");
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool FlavoringRequestedSpecified {
			get {
				return this.flavoringRequestedFieldSpecified;
			}
			set {
				this.flavoringRequestedFieldSpecified = value;
				this.RaisePropertyChanged("FlavoringRequestedSpecified");
			}
		}
		
		/// <remarks/>
		public CompoundLotNotUsed CompoundInformation {
			get {
				return this.compoundInformationField;
			}
			set {
				this.compoundInformationField = value;
				this.RaisePropertyChanged("CompoundInformation");
			}
		}
		
		/// <remarks/>
		public string NumberOfPackagesToBeDispensed {
			get {
				return this.numberOfPackagesToBeDispensedField;
			}
			set {
				this.numberOfPackagesToBeDispensedField = value;
				this.RaisePropertyChanged("NumberOfPackagesToBeDispensed");
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute("OtherMedicationDate")]
		public OtherMedicationDate[] OtherMedicationDate {
			get {
				return this.otherMedicationDateField;
			}
			set {
				this.otherMedicationDateField = value;
				this.RaisePropertyChanged("OtherMedicationDate");
			}
		}
		
		/// <remarks/>
		public NeedNoLaterThan NeedNoLaterThan {
			get {
				return this.needNoLaterThanField;
			}
			set {
				this.needNoLaterThanField = value;
				this.RaisePropertyChanged("NeedNoLaterThan");
			}
		}
		
		/// <remarks/>
		public string PlaceOfServiceNonSelfAdministeredProduct {
			get {
				return this.placeOfServiceNonSelfAdministeredProductField;
			}
			set {
				this.placeOfServiceNonSelfAdministeredProductField = value;
				this.RaisePropertyChanged("PlaceOfServiceNonSelfAdministeredProduct");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
