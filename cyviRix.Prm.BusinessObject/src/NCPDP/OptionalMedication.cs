namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OptionalMedication : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string drugDescriptionField;
        private DrugCoded[] drugCodedField;
        private QuantityAbstract[] quantityField;
        private string[] daysSupplyField;
        private DateType[] writtenDateField;
        private DateType[] lastFillDateField;
        private SubstitutionCode[] substitutionsField;
        private string[] numberOfRefillsField;
        private Diagnosis[] diagnosisField;
        private string priorAuthorizationNumberField;
        private string[] noteField;
        private DrugUseEvaluation[] drugUseEvaluationField;
        private DrugCoverageStatusCode[] drugCoverageStatusCodeField;
        private PriorAuthorizationStatus[] priorAuthorizationStatusField;
        private Sig[] sigField;
        private string[] pharmacyRequestedRefillsField;
        private DoNotFill[] doNotFillField;
        private string[] refillsRemainingField;
        private string[] historyPrescriberOrderNumberField;
        private OrderCaptureMethod[] orderCaptureMethodField;
        private OptionalPharmacy[] pharmacyField;
        private HistoryPrescriberChoice[] prescriberField;
        private HistorySourceWithoutPayment[] historySourceField;
        private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;
        private bool reasonForSubstitutionCodeUsedFieldSpecified;
        private SplitScriptIndicator splitScriptField;
        private bool splitScriptFieldSpecified;
        private string manufacturerNameField;
        private LotNumber lotNumberField;
        private ServiceStructure serviceField;
        private IVAdministrationType iVAdministrationField;
        private TreatmentIndicator treatmentIndicatorField;
        private bool treatmentIndicatorFieldSpecified;
        private ProphylacticOrEpisodic prophylacticOrEpisodicField;
        private bool prophylacticOrEpisodicFieldSpecified;
        private string currentTreatmentCycleField;
        private string numberOfCyclesPlannedField;
        private Compound compoundInformationField;
        private PatientCodifiedNote[] patientCodifiedNoteField;
        private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;
        private OtherMedicationDate[] otherMedicationDateField;
        private NeedNoLaterThan needNoLaterThanField;
        private string placeOfServiceNonSelfAdministeredProductField;
        private bool providerExplicitAuthorizationToAdministerField;
        private bool providerExplicitAuthorizationToAdministerFieldSpecified;
        
        public string DrugDescription
        {
            get
            {
                return this.drugDescriptionField;
            }
            set
            {
                this.drugDescriptionField = value;
                this.RaisePropertyChanged("DrugDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DrugCoded")]
        public DrugCoded[] DrugCoded
        {
            get
            {
                return this.drugCodedField;
            }
            set
            {
                this.drugCodedField = value;
                this.RaisePropertyChanged("DrugCoded");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Quantity")]
        public QuantityAbstract[] Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DaysSupply")]
        public string[] DaysSupply
        {
            get
            {
                return this.daysSupplyField;
            }
            set
            {
                this.daysSupplyField = value;
                this.RaisePropertyChanged("DaysSupply");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WrittenDate")]
        public DateType[] WrittenDate
        {
            get
            {
                return this.writtenDateField;
            }
            set
            {
                this.writtenDateField = value;
                this.RaisePropertyChanged("WrittenDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LastFillDate")]
        public DateType[] LastFillDate
        {
            get
            {
                return this.lastFillDateField;
            }
            set
            {
                this.lastFillDateField = value;
                this.RaisePropertyChanged("LastFillDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Substitutions")]
        public SubstitutionCode[] Substitutions
        {
            get
            {
                return this.substitutionsField;
            }
            set
            {
                this.substitutionsField = value;
                this.RaisePropertyChanged("Substitutions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NumberOfRefills")]
        public string[] NumberOfRefills
        {
            get
            {
                return this.numberOfRefillsField;
            }
            set
            {
                this.numberOfRefillsField = value;
                this.RaisePropertyChanged("NumberOfRefills");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis
        {
            get
            {
                return this.diagnosisField;
            }
            set
            {
                this.diagnosisField = value;
                this.RaisePropertyChanged("Diagnosis");
            }
        }
        
        public string PriorAuthorizationNumber
        {
            get
            {
                return this.priorAuthorizationNumberField;
            }
            set
            {
                this.priorAuthorizationNumberField = value;
                this.RaisePropertyChanged("PriorAuthorizationNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Note")]
        public string[] Note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
                this.RaisePropertyChanged("Note");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation
        {
            get
            {
                return this.drugUseEvaluationField;
            }
            set
            {
                this.drugUseEvaluationField = value;
                this.RaisePropertyChanged("DrugUseEvaluation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public DrugCoverageStatusCode[] DrugCoverageStatusCode
        {
            get
            {
                return this.drugCoverageStatusCodeField;
            }
            set
            {
                this.drugCoverageStatusCodeField = value;
                this.RaisePropertyChanged("DrugCoverageStatusCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PriorAuthorizationStatus")]
        public PriorAuthorizationStatus[] PriorAuthorizationStatus
        {
            get
            {
                return this.priorAuthorizationStatusField;
            }
            set
            {
                this.priorAuthorizationStatusField = value;
                this.RaisePropertyChanged("PriorAuthorizationStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Sig")]
        public Sig[] Sig
        {
            get
            {
                return this.sigField;
            }
            set
            {
                this.sigField = value;
                this.RaisePropertyChanged("Sig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PharmacyRequestedRefills")]
        public string[] PharmacyRequestedRefills
        {
            get
            {
                return this.pharmacyRequestedRefillsField;
            }
            set
            {
                this.pharmacyRequestedRefillsField = value;
                this.RaisePropertyChanged("PharmacyRequestedRefills");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DoNotFill")]
        public DoNotFill[] DoNotFill
        {
            get
            {
                return this.doNotFillField;
            }
            set
            {
                this.doNotFillField = value;
                this.RaisePropertyChanged("DoNotFill");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RefillsRemaining")]
        public string[] RefillsRemaining
        {
            get
            {
                return this.refillsRemainingField;
            }
            set
            {
                this.refillsRemainingField = value;
                this.RaisePropertyChanged("RefillsRemaining");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HistoryPrescriberOrderNumber")]
        public string[] HistoryPrescriberOrderNumber
        {
            get
            {
                return this.historyPrescriberOrderNumberField;
            }
            set
            {
                this.historyPrescriberOrderNumberField = value;
                this.RaisePropertyChanged("HistoryPrescriberOrderNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderCaptureMethod")]
        public OrderCaptureMethod[] OrderCaptureMethod
        {
            get
            {
                return this.orderCaptureMethodField;
            }
            set
            {
                this.orderCaptureMethodField = value;
                this.RaisePropertyChanged("OrderCaptureMethod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pharmacy")]
        public OptionalPharmacy[] Pharmacy
        {
            get
            {
                return this.pharmacyField;
            }
            set
            {
                this.pharmacyField = value;
                this.RaisePropertyChanged("Pharmacy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Prescriber")]
        public HistoryPrescriberChoice[] Prescriber
        {
            get
            {
                return this.prescriberField;
            }
            set
            {
                this.prescriberField = value;
                this.RaisePropertyChanged("Prescriber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HistorySource")]
        public HistorySourceWithoutPayment[] HistorySource
        {
            get
            {
                return this.historySourceField;
            }
            set
            {
                this.historySourceField = value;
                this.RaisePropertyChanged("HistorySource");
            }
        }
        
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed
        {
            get
            {
                return this.reasonForSubstitutionCodeUsedField;
            }
            set
            {
                this.reasonForSubstitutionCodeUsedField = value;
                this.RaisePropertyChanged("ReasonForSubstitutionCodeUsed");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified
        {
            get
            {
                return this.reasonForSubstitutionCodeUsedFieldSpecified;
            }
            set
            {
                this.reasonForSubstitutionCodeUsedFieldSpecified = value;
                this.RaisePropertyChanged("ReasonForSubstitutionCodeUsedSpecified");
            }
        }
        
        public SplitScriptIndicator SplitScript
        {
            get
            {
                return this.splitScriptField;
            }
            set
            {
                this.splitScriptField = value;
                this.RaisePropertyChanged("SplitScript");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified
        {
            get
            {
                return this.splitScriptFieldSpecified;
            }
            set
            {
                this.splitScriptFieldSpecified = value;
                this.RaisePropertyChanged("SplitScriptSpecified");
            }
        }
        
        public string ManufacturerName
        {
            get
            {
                return this.manufacturerNameField;
            }
            set
            {
                this.manufacturerNameField = value;
                this.RaisePropertyChanged("ManufacturerName");
            }
        }
        
        public LotNumber LotNumber
        {
            get
            {
                return this.lotNumberField;
            }
            set
            {
                this.lotNumberField = value;
                this.RaisePropertyChanged("LotNumber");
            }
        }
        
        public ServiceStructure Service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
                this.RaisePropertyChanged("Service");
            }
        }
        
        public IVAdministrationType IVAdministration
        {
            get
            {
                return this.iVAdministrationField;
            }
            set
            {
                this.iVAdministrationField = value;
                this.RaisePropertyChanged("IVAdministration");
            }
        }
        
        public TreatmentIndicator TreatmentIndicator
        {
            get
            {
                return this.treatmentIndicatorField;
            }
            set
            {
                this.treatmentIndicatorField = value;
                this.RaisePropertyChanged("TreatmentIndicator");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TreatmentIndicatorSpecified
        {
            get
            {
                return this.treatmentIndicatorFieldSpecified;
            }
            set
            {
                this.treatmentIndicatorFieldSpecified = value;
                this.RaisePropertyChanged("TreatmentIndicatorSpecified");
            }
        }
        
        public ProphylacticOrEpisodic ProphylacticOrEpisodic
        {
            get
            {
                return this.prophylacticOrEpisodicField;
            }
            set
            {
                this.prophylacticOrEpisodicField = value;
                this.RaisePropertyChanged("ProphylacticOrEpisodic");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProphylacticOrEpisodicSpecified
        {
            get
            {
                return this.prophylacticOrEpisodicFieldSpecified;
            }
            set
            {
                this.prophylacticOrEpisodicFieldSpecified = value;
                this.RaisePropertyChanged("ProphylacticOrEpisodicSpecified");
            }
        }
        
        public string CurrentTreatmentCycle
        {
            get
            {
                return this.currentTreatmentCycleField;
            }
            set
            {
                this.currentTreatmentCycleField = value;
                this.RaisePropertyChanged("CurrentTreatmentCycle");
            }
        }
        
        public string NumberOfCyclesPlanned
        {
            get
            {
                return this.numberOfCyclesPlannedField;
            }
            set
            {
                this.numberOfCyclesPlannedField = value;
                this.RaisePropertyChanged("NumberOfCyclesPlanned");
            }
        }
        
        public Compound CompoundInformation
        {
            get
            {
                return this.compoundInformationField;
            }
            set
            {
                this.compoundInformationField = value;
                this.RaisePropertyChanged("CompoundInformation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PatientCodifiedNote")]
        public PatientCodifiedNote[] PatientCodifiedNote
        {
            get
            {
                return this.patientCodifiedNoteField;
            }
            set
            {
                this.patientCodifiedNoteField = value;
                this.RaisePropertyChanged("PatientCodifiedNote");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming
        {
            get
            {
                return this.facilitySpecificHoursOfAdministrationTimingField;
            }
            set
            {
                this.facilitySpecificHoursOfAdministrationTimingField = value;
                this.RaisePropertyChanged("FacilitySpecificHoursOfAdministrationTiming");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDate")]
        public OtherMedicationDate[] OtherMedicationDate
        {
            get
            {
                return this.otherMedicationDateField;
            }
            set
            {
                this.otherMedicationDateField = value;
                this.RaisePropertyChanged("OtherMedicationDate");
            }
        }
        
        public NeedNoLaterThan NeedNoLaterThan
        {
            get
            {
                return this.needNoLaterThanField;
            }
            set
            {
                this.needNoLaterThanField = value;
                this.RaisePropertyChanged("NeedNoLaterThan");
            }
        }
        
        public string PlaceOfServiceNonSelfAdministeredProduct
        {
            get
            {
                return this.placeOfServiceNonSelfAdministeredProductField;
            }
            set
            {
                this.placeOfServiceNonSelfAdministeredProductField = value;
                this.RaisePropertyChanged("PlaceOfServiceNonSelfAdministeredProduct");
            }
        }
        
        public bool ProviderExplicitAuthorizationToAdminister
        {
            get
            {
                return this.providerExplicitAuthorizationToAdministerField;
            }
            set
            {
                this.providerExplicitAuthorizationToAdministerField = value;
                this.RaisePropertyChanged("ProviderExplicitAuthorizationToAdminister");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderExplicitAuthorizationToAdministerSpecified
        {
            get
            {
                return this.providerExplicitAuthorizationToAdministerFieldSpecified;
            }
            set
            {
                this.providerExplicitAuthorizationToAdministerFieldSpecified = value;
                this.RaisePropertyChanged("ProviderExplicitAuthorizationToAdministerSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
