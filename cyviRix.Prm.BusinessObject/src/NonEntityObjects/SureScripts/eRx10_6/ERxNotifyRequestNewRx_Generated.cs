namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6 {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class HistoryPrescribedMedicationType {
        
        private string drugDescriptionField;
        
        private DrugCodedType drugCodedField;
        
        private HistoryQuantityType[] quantityField;
        
        private string daysSupplyField;
        
        private string directionsField;
        
        private string noteField;
        
        private MedicationHistoryRefillsType[] refillsField;
        
        private string substitutionsField;
        
        private DateType writtenDateField;
        
        private DateType lastFillDateField;
        
        private DateType expirationDateField;
        
        private DateType effectiveDateField;
        
        private DateType periodEndField;
        
        private DateType deliveredOnDateField;
        
        private DateType dateValidatedField;
        
        private Diagnosis[] diagnosisField;
        
        private PriorAuthorizationType priorAuthorizationField;
        
        private OptionalPharmacyType pharmacyField;
        
        private HistoryPrescriberType prescriberField;
        
        private HistoryDrugUseEvaluationType[] drugUseEvaluationField;

        private string[] drugCoverageStatusCodeField;
        
        private string priorAuthorizationStatusField;
        
        private SIGType[] structuredSIGField;

        private HistorySourceType historySourceField;
        
        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
            }
        }
        
        public DrugCodedType DrugCoded {
            get {
                return this.drugCodedField;
            }
            set {
                this.drugCodedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Quantity")]
        public HistoryQuantityType[] Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public string DaysSupply {
            get {
                return this.daysSupplyField;
            }
            set {
                this.daysSupplyField = value;
            }
        }
        
        public string Directions {
            get {
                return this.directionsField;
            }
            set {
                this.directionsField = value;
            }
        }
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Refills")]
        public MedicationHistoryRefillsType[] Refills {
            get {
                return this.refillsField;
            }
            set {
                this.refillsField = value;
            }
        }
        
        public string Substitutions {
            get {
                return this.substitutionsField;
            }
            set {
                this.substitutionsField = value;
            }
        }
        
        public DateType WrittenDate {
            get {
                return this.writtenDateField;
            }
            set {
                this.writtenDateField = value;
            }
        }
        
        public DateType LastFillDate {
            get {
                return this.lastFillDateField;
            }
            set {
                this.lastFillDateField = value;
            }
        }

        public DateType ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        public DateType EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        public DateType PeriodEnd {
            get {
                return this.periodEndField;
            }
            set {
                this.periodEndField = value;
            }
        }
        
        public DateType DeliveredOnDate {
            get {
                return this.deliveredOnDateField;
            }
            set {
                this.deliveredOnDateField = value;
            }
        }
        
        public DateType DateValidated {
            get {
                return this.dateValidatedField;
            }
            set {
                this.dateValidatedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis {
            get {
                return this.diagnosisField;
            }
            set {
                this.diagnosisField = value;
            }
        }
        
        public PriorAuthorizationType PriorAuthorization {
            get {
                return this.priorAuthorizationField;
            }
            set {
                this.priorAuthorizationField = value;
            }
        }
        
        public OptionalPharmacyType Pharmacy {
            get {
                return this.pharmacyField;
            }
            set {
                this.pharmacyField = value;
            }
        }
        
        public HistoryPrescriberType Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public HistoryDrugUseEvaluationType[] DrugUseEvaluation {
            get {
                return this.drugUseEvaluationField;
            }
            set {
                this.drugUseEvaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public string[] DrugCoverageStatusCode {
            get {
                return this.drugCoverageStatusCodeField;
            }
            set {
                this.drugCoverageStatusCodeField = value;
            }
        }
        
        public string PriorAuthorizationStatus {
            get {
                return this.priorAuthorizationStatusField;
            }
            set {
                this.priorAuthorizationStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StructuredSIG")]
        public SIGType[] StructuredSIG {
            get {
                return this.structuredSIGField;
            }
            set {
                this.structuredSIGField = value;
            }
        }

        public HistorySourceType HistorySource {
            get {
                return this.historySourceField;
            }
            set {
                this.historySourceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute("Quantity", Namespace="http://www.ncpdp.org/schema/SCRIPT", IsNullable=false)]
    public partial class HistoryQuantityType {
        
        private string valueField;
        
        private string codeListQualifierField;
        
        private string unitSourceCodeField;
        
        private string potencyUnitCodeField;

        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string CodeListQualifier {
            get {
                return this.codeListQualifierField;
            }
            set {
                this.codeListQualifierField = value;
            }
        }
        
        public string UnitSourceCode {
            get {
                return this.unitSourceCodeField;
            }
            set {
                this.unitSourceCodeField = value;
            }
        }
        
        public string PotencyUnitCode {
            get {
                return this.potencyUnitCodeField;
            }
            set {
                this.potencyUnitCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute("DateOfBirth", Namespace="http://www.ncpdp.org/schema/SCRIPT", IsNullable=false)]
    public partial class DateType {
        
        private System.DateTime itemField;
        
        private ItemChoiceType itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public System.DateTime Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class PrimaryDiagnosisType {
        
        private string qualifierField;
        
        private string valueField;

        public string Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public string QualifierTerm {
            get {
                var qual = this.Qualifier;
                return cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ERxRequestMedication.DiagnosisQualifierConverter(qual);
            }
        }

        public string Description {
            get {
                var value = Value;

                if (string.IsNullOrEmpty(value)) {
                    return value;
                }

                var qual = QualifierTerm;

                if (!string.IsNullOrEmpty(qual)) {
                    value += " (" + qual + ")";
                }

                return value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class OptionalPharmacyType {
        
        private OptionalProviderIDType identificationField;
        
        private string specialtyField;
        
        private OptionalNameType pharmacistField;
        
        private string storeNameField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationNumbersField;
        
        public OptionalProviderIDType Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        public string Specialty {
            get {
                return this.specialtyField;
            }
            set {
                this.specialtyField = value;
            }
        }
        
        public OptionalNameType Pharmacist {
            get {
                return this.pharmacistField;
            }
            set {
                this.pharmacistField = value;
            }
        }

        public string StoreName {
            get {
                return this.storeNameField;
            }
            set {
                this.storeNameField = value;
            }
        }
        
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Communication", IsNullable=false)]
        public CommunicationType[] CommunicationNumbers {
            get {
                return this.communicationNumbersField;
            }
            set {
                this.communicationNumbersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class OptionalProviderIDType {
        
        private string[] itemsField;
        
        private ItemsChoiceType3[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("BINLocationNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Commercial", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DEANumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DentistLicenseNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FacilityID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FileID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("HIN", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IndividualPolicyNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicaidNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicalRecordIdentificationNumberEHR", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicareNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MutuallyDefined", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NAICCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NCPDPID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NPI", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PPONumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PatientAccountNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PayerID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PriorAuthorization", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProcessorIdentificationNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PromotionNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SecondaryCoverage", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SocialSecurity", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("StateLicenseNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("UPIN", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class HistoryDrugUseEvaluationType {
        
        private string serviceReasonCodeField;
        
        private string professionalServiceCodeField;
        
        private string serviceResultCodeField;
        
        private HistoryCoAgentType coAgentField;
        
        private string clinicalSignificanceCodeField;

        private string acknowledgementReasonField;
        
        public string ServiceReasonCode {
            get {
                return this.serviceReasonCodeField;
            }
            set {
                this.serviceReasonCodeField = value;
            }
        }
        
        public string ProfessionalServiceCode {
            get {
                return this.professionalServiceCodeField;
            }
            set {
                this.professionalServiceCodeField = value;
            }
        }
        
        public string ServiceResultCode {
            get {
                return this.serviceResultCodeField;
            }
            set {
                this.serviceResultCodeField = value;
            }
        }
        
        public HistoryCoAgentType CoAgent {
            get {
                return this.coAgentField;
            }
            set {
                this.coAgentField = value;
            }
        }
        
        public string ClinicalSignificanceCode {
            get {
                return this.clinicalSignificanceCodeField;
            }
            set {
                this.clinicalSignificanceCodeField = value;
            }
        }

        public string AcknowledgementReason {
            get {
                return this.acknowledgementReasonField;
            }
            set {
                this.acknowledgementReasonField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredSIG", Namespace="http://www.ncpdp.org/schema/SCRIPT", IsNullable=false)]
    public partial class SIGType {
        
        private SIGTypeRepeatingSIG repeatingSIGField;
        
        private SIGTypeCodeSystem codeSystemField;
        
        private SIGTypeFreeText freeTextField;
        
        private SIGTypeDose doseField;
        
        private SIGTypeDoseCalculation doseCalculationField;
        
        private SIGTypeVehicle vehicleField;
        
        private RouteofAdministration routeofAdministrationField;
        
        private SIGTypeSiteofAdministration siteofAdministrationField;
        
        private SIGTypeTiming timingField;
        
        private SIGTypeDuration durationField;
        
        private SIGTypeMaximumDoseRestriction maximumDoseRestrictionField;
        
        private SIGTypeIndication indicationField;
        
        private SIGTypeStop stopField;
        
        public SIGTypeRepeatingSIG RepeatingSIG {
            get {
                return this.repeatingSIGField;
            }
            set {
                this.repeatingSIGField = value;
            }
        }
        
        public SIGTypeCodeSystem CodeSystem {
            get {
                return this.codeSystemField;
            }
            set {
                this.codeSystemField = value;
            }
        }
        
        public SIGTypeFreeText FreeText {
            get {
                return this.freeTextField;
            }
            set {
                this.freeTextField = value;
            }
        }
        
        public SIGTypeDose Dose {
            get {
                return this.doseField;
            }
            set {
                this.doseField = value;
            }
        }
        
        public SIGTypeDoseCalculation DoseCalculation {
            get {
                return this.doseCalculationField;
            }
            set {
                this.doseCalculationField = value;
            }
        }
        
        public SIGTypeVehicle Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public RouteofAdministration RouteofAdministration {
            get {
                return this.routeofAdministrationField;
            }
            set {
                this.routeofAdministrationField = value;
            }
        }
        
        public SIGTypeSiteofAdministration SiteofAdministration {
            get {
                return this.siteofAdministrationField;
            }
            set {
                this.siteofAdministrationField = value;
            }
        }
        
        public SIGTypeTiming Timing {
            get {
                return this.timingField;
            }
            set {
                this.timingField = value;
            }
        }
        
        public SIGTypeDuration Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public SIGTypeMaximumDoseRestriction MaximumDoseRestriction {
            get {
                return this.maximumDoseRestrictionField;
            }
            set {
                this.maximumDoseRestrictionField = value;
            }
        }
        
        public SIGTypeIndication Indication {
            get {
                return this.indicationField;
            }
            set {
                this.indicationField = value;
            }
        }
        
        public SIGTypeStop Stop {
            get {
                return this.stopField;
            }
            set {
                this.stopField = value;
            }
        }

        public string RepeatingSigSequenceDescription {
            get {
                return this.RepeatingSIG?.SequenceDescription;
            }
        }

        public string SigFreeText {
            get {
                return this.FreeText?.SigFreeText;
            }
        }

        public string DoseCompositeIndicatorTerm {
            get {
                return this.Dose?.DoseCompositeIndicatorTerm;
            }
        }

        public string DoseDeliveryMethodDescription {
            get {
                return this.Dose?.DoseDeliveryMethodDescription;
            }
        }

        public string DoseDeliveryMethodModifierDescription {
            get {
                return this.Dose?.DoseDeliveryMethodModifierDescription;
            }
        }

        public string DoseQuantityDescription {
            get {
                return this.Dose?.DoseQuantityDescription;
            }
        }

        public string DosingBasisDescription {
            get {
                return this.DoseCalculation?.DosingBasisDescription;
            }
        }

        public string BodyMetricDescription {
            get {
                return this.DoseCalculation?.BodyMetricDescription;
            }
        }

        public string CalculatedDoseDescription {
            get {
                return this.DoseCalculation?.CalculatedDoseDescription;
            }
        }

        public string VehicleNameDescription {
            get {
                return this.Vehicle?.VehicleNameDescription;
            }
        }

        public string VehicleQuantityDescription {
            get {
                return this.Vehicle?.VehicleQuantityDescription;
            }
        }

        public string RouteofAdministrationDescription {
            get {
                return this.RouteofAdministration?.Description;
            }
        }

        public string SiteofAdministrationDescription {
            get {
                return this.SiteofAdministration?.Description;
            }
        }

        public string AdministrationTimingDescription {
            get {
                return this.Timing?.AdministrationTimingDescription;
            }
        }

        public string RateOfAdministrationDescription {
            get {
                return this.Timing?.RateOfAdministrationDescription;
            }
        }

        public string TimePeriodBasisDescription {
            get {
                return this.Timing?.TimePeriodBasisDescription;
            }
        }

        public string FrequencyDescription {
            get {
                return this.Timing?.FrequencyDescription;
            }
        }

        public string IntervalDescription {
            get {
                return this.Timing?.IntervalDescription;
            }
        }

        public string DurationDescription {
            get {
                return this.Duration?.Description;
            }
        }

        public string MaximumDoseDescription {
            get {
                return this.MaximumDoseRestriction?.MaximumDoseDescription;
            }
        }

        public string MaximumDoseVariableDescription {
            get {
                return this.MaximumDoseRestriction?.MaximumDoseVariableDescription;
            }
        }

        public string IndicationDescription {
            get {
                return this.Indication?.Description;
            }
        }

        public string StopIndicatorTerm {
            get {
                return this.Stop?.StopIndicatorTerm;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class SIGTypeRepeatingSIG {
        
        private string sigSequencePositionNumberField;
        
        private string multipleSigModifierField;

        public string SigSequencePositionNumber {
            get {
                return this.sigSequencePositionNumberField;
            }
            set {
                this.sigSequencePositionNumberField = value;
            }
        }
        
        public string MultipleSigModifier {
            get {
                return this.multipleSigModifierField;
            }
            set {
                this.multipleSigModifierField = value;
            }
        }

        public string SequenceDescription {
            get {
                var value = MultipleSigModifier;

                if (!string.IsNullOrEmpty(value)) {
                    value = "[" + value + "]";
                }

                if (!string.IsNullOrEmpty(SigSequencePositionNumber)) {
                    value += " " + SigSequencePositionNumber;
                }

                return value;
            }
        }
    }
}
