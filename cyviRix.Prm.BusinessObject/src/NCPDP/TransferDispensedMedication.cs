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
	public class TransferDispensedMedication : INotifyPropertyChanged {
		
		private string drugDescriptionField;
		
		private DrugCoded drugCodedField;
		
		private Quantity quantityField;
		
		private string daysSupplyField;
		
		private DateType writtenDateField;
		
		private DateType lastFillDateField;
		
		private SubstitutionCode substitutionsField;
		
		private string numberOfRefillsField;
		
		private DiagnosisRestricted[] diagnosisField;
		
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
		
		private HistoryPrescriberChoice prescriberField;
		
		private HistorySourceForTransfer historySourceField;
		
		private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;

		private bool reasonForSubstitutionCodeUsedFieldSpecified;

		private SplitScriptIndicator splitScriptField;

		private bool splitScriptFieldSpecified;

		private string manufacturerNameField;
		
		private LotNumber lotNumberField;
		
		private RxFillIndicator rxFillIndicatorField;

		private bool rxFillIndicatorFieldSpecified;

		private CompoundLotNotUsed compoundInformationField;
		
		private string numberOfPackagesDispensedField;
		
		private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;
		
		private OtherMedicationDate[] otherMedicationDateField;
		
		private NeedNoLaterThan needNoLaterThanField;
		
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
		public Quantity Quantity {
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
		public DiagnosisRestricted[] Diagnosis {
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
		public HistoryPrescriberChoice Prescriber {
			get {
				return this.prescriberField;
			}
			set {
				this.prescriberField = value;
				this.RaisePropertyChanged("Prescriber");
			}
		}
		
		/// <remarks/>
		public HistorySourceForTransfer HistorySource {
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
		public string NumberOfPackagesDispensed {
			get {
				return this.numberOfPackagesDispensedField;
			}
			set {
				this.numberOfPackagesDispensedField = value;
				this.RaisePropertyChanged("NumberOfPackagesDispensed");
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
		public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming {
			get {
				return this.facilitySpecificHoursOfAdministrationTimingField;
			}
			set {
				this.facilitySpecificHoursOfAdministrationTimingField = value;
				this.RaisePropertyChanged("FacilitySpecificHoursOfAdministrationTiming");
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
	
	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[Serializable()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class HistorySourceForTransfer : INotifyPropertyChanged {
		
		private SourceQualifierForTransfer sourceField;
		
		private string sourceReferenceField;
		
		private string fillNumberField;
		
		/// <remarks/>
		public SourceQualifierForTransfer Source {
			get {
				return this.sourceField;
			}
			set {
				this.sourceField = value;
				this.RaisePropertyChanged("Source");
			}
		}
		
		/// <remarks/>
		public string SourceReference {
			get {
				return this.sourceReferenceField;
			}
			set {
				this.sourceReferenceField = value;
				this.RaisePropertyChanged("SourceReference");
			}
		}
		
		/// <remarks/>
		public string FillNumber {
			get {
				return this.fillNumberField;
			}
			set {
				this.fillNumberField = value;
				this.RaisePropertyChanged("FillNumber");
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
	
	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[Serializable()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class SourceQualifierForTransfer : INotifyPropertyChanged {
		
		private HistorySourceID referenceField;
		
		private string sourceDescriptionField;
		
		private eclSourceQualifier sourceQualifierField;
		
		/// <remarks/>
		public HistorySourceID Reference {
			get {
				return this.referenceField;
			}
			set {
				this.referenceField = value;
				this.RaisePropertyChanged("Reference");
			}
		}
		
		/// <remarks/>
		public string SourceDescription {
			get {
				return this.sourceDescriptionField;
			}
			set {
				this.sourceDescriptionField = value;
				this.RaisePropertyChanged("SourceDescription");
			}
		}
		
		/// <remarks/>
		public eclSourceQualifier SourceQualifier {
			get {
				return this.sourceQualifierField;
			}
			set {
				this.sourceQualifierField = value;
				this.RaisePropertyChanged("SourceQualifier");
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
