namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PrescribedMedicationForMedicationList {
        
        private string drugDescriptionField;
        
        private ProductCompoundLotNotUsed productField;
        
        private Quantity quantityField;
        
        private DateType writtenDateField;
        
        private SubstitutionType substitutionsField;
        
        private string numberOfRefillsField;
        
        private Diagnosis[] diagnosisField;
        
        private string priorAuthorizationNumberField;
        
        private string noteField;
        
        private DrugUseEvaluation[] drugUseEvaluationField;
        
        private PriorAuthorizationStatus priorAuthorizationStatusField;
        
        private bool priorAuthorizationStatusFieldSpecified;
        
        private Sig sigField;
        
        private PrescriberGeneralChoice prescriberField;
        
        private ReasonForSubstitutionCodeUsed reasonForSubstitutionCodeUsedField;
        
        private bool reasonForSubstitutionCodeUsedFieldSpecified;
        
        private InjuryRelated injuryRelatedField;
        
        private bool injuryRelatedFieldSpecified;
        
        private string numberOfPackagesToBeDispensedField;
        
        private PatientCodifiedNote[] patientCodifiedNoteField;
        
        private FacilitySpecificHoursOfAdministrationTiming[] facilitySpecificHoursOfAdministrationTimingField;
        
        private OtherMedicationDate[] otherMedicationDatesField;
        
        private string placeOfServiceNonSelfAdministeredProductField;
        
        private bool providerExplicitAuthorizationToAdministerField;
        
        private bool providerExplicitAuthorizationToAdministerFieldSpecified;
        
        private MedicationDispensedType[] medicationDispensedField;
        
        private TypeOfDoseCode typeOfDoseField;
        
        private bool typeOfDoseFieldSpecified;
        
        private Extension[] extensionField;

        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
            }
        }
        
        public ProductCompoundLotNotUsed Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        public Quantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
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
        
        public SubstitutionType Substitutions {
            get {
                return this.substitutionsField;
            }
            set {
                this.substitutionsField = value;
            }
        }
        
        public string NumberOfRefills {
            get {
                return this.numberOfRefillsField;
            }
            set {
                this.numberOfRefillsField = value;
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
        
        public string PriorAuthorizationNumber {
            get {
                return this.priorAuthorizationNumberField;
            }
            set {
                this.priorAuthorizationNumberField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation {
            get {
                return this.drugUseEvaluationField;
            }
            set {
                this.drugUseEvaluationField = value;
            }
        }
        
        public PriorAuthorizationStatus PriorAuthorizationStatus {
            get {
                return this.priorAuthorizationStatusField;
            }
            set {
                this.priorAuthorizationStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified {
            get {
                return this.priorAuthorizationStatusFieldSpecified;
            }
            set {
                this.priorAuthorizationStatusFieldSpecified = value;
            }
        }
        
        public Sig Sig {
            get {
                return this.sigField;
            }
            set {
                this.sigField = value;
            }
        }
        
        public PrescriberGeneralChoice Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }
        
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed {
            get {
                return this.reasonForSubstitutionCodeUsedField;
            }
            set {
                this.reasonForSubstitutionCodeUsedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified {
            get {
                return this.reasonForSubstitutionCodeUsedFieldSpecified;
            }
            set {
                this.reasonForSubstitutionCodeUsedFieldSpecified = value;
            }
        }
        
        public InjuryRelated InjuryRelated {
            get {
                return this.injuryRelatedField;
            }
            set {
                this.injuryRelatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InjuryRelatedSpecified {
            get {
                return this.injuryRelatedFieldSpecified;
            }
            set {
                this.injuryRelatedFieldSpecified = value;
            }
        }
        
        public string NumberOfPackagesToBeDispensed {
            get {
                return this.numberOfPackagesToBeDispensedField;
            }
            set {
                this.numberOfPackagesToBeDispensedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PatientCodifiedNote")]
        public PatientCodifiedNote[] PatientCodifiedNote {
            get {
                return this.patientCodifiedNoteField;
            }
            set {
                this.patientCodifiedNoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming {
            get {
                return this.facilitySpecificHoursOfAdministrationTimingField;
            }
            set {
                this.facilitySpecificHoursOfAdministrationTimingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates {
            get {
                return this.otherMedicationDatesField;
            }
            set {
                this.otherMedicationDatesField = value;
            }
        }
        
        public string PlaceOfServiceNonSelfAdministeredProduct {
            get {
                return this.placeOfServiceNonSelfAdministeredProductField;
            }
            set {
                this.placeOfServiceNonSelfAdministeredProductField = value;
            }
        }
        
        public bool ProviderExplicitAuthorizationToAdminister {
            get {
                return this.providerExplicitAuthorizationToAdministerField;
            }
            set {
                this.providerExplicitAuthorizationToAdministerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderExplicitAuthorizationToAdministerSpecified {
            get {
                return this.providerExplicitAuthorizationToAdministerFieldSpecified;
            }
            set {
                this.providerExplicitAuthorizationToAdministerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MedicationDispensed")]
        public MedicationDispensedType[] MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
            }
        }
        
        public TypeOfDoseCode TypeOfDose {
            get {
                return this.typeOfDoseField;
            }
            set {
                this.typeOfDoseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeOfDoseSpecified {
            get {
                return this.typeOfDoseFieldSpecified;
            }
            set {
                this.typeOfDoseFieldSpecified = value;
            }
        }
        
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
