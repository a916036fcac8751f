#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public class SIGTypeIndication {
        
        private string indicationPrecursorTextField;
        
        private string indicationPrecursorCodeQualifierField;
        
        private string indicationPrecursorCodeField;
        
        private string indicationTextField;
        
        private string indicationTextCodeQualifierField;
        
        private string indicationTextCodeField;
        
        private string indicationValueTextField;
        
        private string indicationValueUnitField;
        
        private string indicationValueUnitofMeasureTextField;
        
        private string indicationValueUnitofMeasureCodeQualifierField;
        
        private string indicationValueUnitofMeasureCodeField;
        
        private string indicationVariableModifierField;
        
        public string IndicationPrecursorText {
            get {
                return this.indicationPrecursorTextField;
            }
            set {
                this.indicationPrecursorTextField = value;
            }
        }
        
        public string IndicationPrecursorCodeQualifier {
            get {
                return this.indicationPrecursorCodeQualifierField;
            }
            set {
                this.indicationPrecursorCodeQualifierField = value;
            }
        }
        
        public string IndicationPrecursorCode {
            get {
                return this.indicationPrecursorCodeField;
            }
            set {
                this.indicationPrecursorCodeField = value;
            }
        }
        
        public string IndicationText {
            get {
                return this.indicationTextField;
            }
            set {
                this.indicationTextField = value;
            }
        }
        
        public string IndicationTextCodeQualifier {
            get {
                return this.indicationTextCodeQualifierField;
            }
            set {
                this.indicationTextCodeQualifierField = value;
            }
        }
        
        public string IndicationTextCode {
            get {
                return this.indicationTextCodeField;
            }
            set {
                this.indicationTextCodeField = value;
            }
        }
        
        public string IndicationValueText {
            get {
                return this.indicationValueTextField;
            }
            set {
                this.indicationValueTextField = value;
            }
        }
        
        public string IndicationValueUnit {
            get {
                return this.indicationValueUnitField;
            }
            set {
                this.indicationValueUnitField = value;
            }
        }
        
        public string IndicationValueUnitofMeasureText {
            get {
                return this.indicationValueUnitofMeasureTextField;
            }
            set {
                this.indicationValueUnitofMeasureTextField = value;
            }
        }
        
        public string IndicationValueUnitofMeasureCodeQualifier {
            get {
                return this.indicationValueUnitofMeasureCodeQualifierField;
            }
            set {
                this.indicationValueUnitofMeasureCodeQualifierField = value;
            }
        }
        
        public string IndicationValueUnitofMeasureCode {
            get {
                return this.indicationValueUnitofMeasureCodeField;
            }
            set {
                this.indicationValueUnitofMeasureCodeField = value;
            }
        }
        
        public string IndicationVariableModifier {
            get {
                return this.indicationVariableModifierField;
            }
            set {
                this.indicationVariableModifierField = value;
            }
        }

        public string Description
        {
            get
            {
                string description = IndicationVariableModifier;
                if (!string.IsNullOrEmpty(description))
                {
                    description = "[" + description + "]";
                }
                if (!string.IsNullOrEmpty(this.IndicationPrecursorText))
                {
                    description = description + " " + IndicationPrecursorText;
                }
                if (!string.IsNullOrEmpty(this.IndicationText))
                {
                    description = description + " " + IndicationText;
                }
                if (!string.IsNullOrEmpty(this.IndicationValueUnit))
                {
                    description = description + " " + IndicationValueUnit;
                }
                if (!string.IsNullOrEmpty(this.IndicationValueUnitofMeasureText))
                {
                    description = description + " " + IndicationValueUnitofMeasureText;
                }

                System.Collections.Generic.List<string> codes = new System.Collections.Generic.List<string>();
                if (!string.IsNullOrEmpty(this.IndicationPrecursorCode))
                {
                    codes.Add(IndicationPrecursorCode);
                }

                if (!string.IsNullOrEmpty(this.IndicationTextCode))
                {
                    codes.Add(IndicationTextCode);
                }

                if (!string.IsNullOrEmpty(this.IndicationValueUnitofMeasureCode))
                {
                    codes.Add(IndicationValueUnitofMeasureCode);
                }

                string codeString = string.Join("|", codes);
                if (!string.IsNullOrEmpty(codeString))
                {
                    description = description + " (" + codeString + ")";
                }

                return description;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public class HistoryDispensedMedicationType {
        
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
        
        private DateType soldDateField;
        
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
        
        public DateType SoldDate {
            get {
                return this.soldDateField;
            }
            set {
                this.soldDateField = value;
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
    public class OptionalDatlanleRiationType {
        
        private string drugDescriptionField;
        
        private DrugCodedType drugCodedField;
        
        private QuantityType quantityField;
        
        private string daysSupplyField;
        
        private string directionsField;
        
        private string noteField;
        
        private RefillsType refillsField;
        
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

        private DrugUseEvaluationType[] drugUseEvaluationField;

        private string[] drugCoverageStatusCodeField;

        private string priorAuthorizationStatusField;

        private SIGType[] structuredSIGField;
        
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
        
        public QuantityType Quantity {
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
        
        public RefillsType Refills {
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

        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluationType[] DrugUseEvaluation {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public class QuantityType {
        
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

        public string PotencyUnitTerm
        {
            get
            {
                string result = NonEntityObjects.NCPDP.Script.RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology(this.PotencyUnitCode);

                return result;
            }
        }

        public string CodeListQualifierTerm
        {
            get
            {
                string qualifier = CodeListQualifier;

                return Prm.BusinessObject.NonEntityObjects.Surescripts.ERxRequestMedication.CodeListQualifierConverter(qualifier);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public class DispensedMedicationType {
        
        private string drugDescriptionField;
        
        private DrugCodedType drugCodedField;
        
        private QuantityType quantityField;
        
        private string daysSupplyField;
        
        private string directionsField;
        
        private string noteField;
        
        private RefillsType refillsField;
        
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

        private DrugUseEvaluationType[] drugUseEvaluationField;

        private string[] drugCoverageStatusCodeField;

        private string priorAuthorizationStatusField;

        private SIGType[] structuredSIGField;
        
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
        
        public QuantityType Quantity {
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
        
        public RefillsType Refills {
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

        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluationType[] DrugUseEvaluation {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public class ResupplyMedicationType {
        
        private string drugDescriptionField;
        
        private DrugCodedType drugCodedField;
        
        private QuantityType quantityField;
        
        private string daysSupplyField;
        
        private string directionsField;
        
        private string noteField;
        
        private ResupplyMedicationTypeRefills refillsField;
        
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

        private DrugUseEvaluationType[] drugUseEvaluationField;

        private string[] drugCoverageStatusCodeField;

        private string priorAuthorizationStatusField;

        private System.DateTime neededNoLaterThanField;
        
        private bool neededNoLaterThanFieldSpecified;
        
        private TimeZone timeZoneField;
        
        private string neededNoLaterThanReasonField;
        
        private SIGType[] structuredSIGField;
        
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
        
        public QuantityType Quantity {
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
        
        public ResupplyMedicationTypeRefills Refills {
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

        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluationType[] DrugUseEvaluation {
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

        public System.DateTime NeededNoLaterThan {
            get {
                return this.neededNoLaterThanField;
            }
            set {
                this.neededNoLaterThanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeededNoLaterThanSpecified {
            get {
                return this.neededNoLaterThanFieldSpecified;
            }
            set {
                this.neededNoLaterThanFieldSpecified = value;
            }
        }
        
        public TimeZone TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }
        
        public string NeededNoLaterThanReason {
            get {
                return this.neededNoLaterThanReasonField;
            }
            set {
                this.neededNoLaterThanReasonField = value;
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
    }
}

#pragma warning restore 1591
