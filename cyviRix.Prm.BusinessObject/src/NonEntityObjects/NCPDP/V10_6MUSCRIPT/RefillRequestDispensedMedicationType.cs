namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class RefillRequestDispensedMedicationType {
        
        private string drugDescriptionField;
        
        private DrugCodedType drugCodedField;
        
        private QuantityType quantityField;
        
        private string daysSupplyField;
        
        private string directionsField;
        
        private string noteField;
        
        private RefillRequestDispensedMedicationTypeRefills refillsField;
        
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
        
        private DrugUseEvaluationType[] drugUseEvaluationField;
        
        private string[] drugCoverageStatusCodeField;
        
        private string priorAuthorizationStatusField;
        
        private SIGType[] structuredSIGField;
        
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
        public DrugCodedType DrugCoded {
            get {
                return this.drugCodedField;
            }
            set {
                this.drugCodedField = value;
            }
        }
        
        /// <remarks/>
        public QuantityType Quantity {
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
        public string Directions {
            get {
                return this.directionsField;
            }
            set {
                this.directionsField = value;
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
        public RefillRequestDispensedMedicationTypeRefills Refills {
            get {
                return this.refillsField;
            }
            set {
                this.refillsField = value;
            }
        }
        
        /// <remarks/>
        public string Substitutions {
            get {
                return this.substitutionsField;
            }
            set {
                this.substitutionsField = value;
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
        public DateType ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        public DateType EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        /// <remarks/>
        public DateType PeriodEnd {
            get {
                return this.periodEndField;
            }
            set {
                this.periodEndField = value;
            }
        }
        
        /// <remarks/>
        public DateType DeliveredOnDate {
            get {
                return this.deliveredOnDateField;
            }
            set {
                this.deliveredOnDateField = value;
            }
        }
        
        /// <remarks/>
        public DateType DateValidated {
            get {
                return this.dateValidatedField;
            }
            set {
                this.dateValidatedField = value;
            }
        }
        
        /// <remarks/>
        public DateType SoldDate {
            get {
                return this.soldDateField;
            }
            set {
                this.soldDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis {
            get {
                return this.diagnosisField;
            }
            set {
                this.diagnosisField = value;
            }
        }
        
        /// <remarks/>
        public PriorAuthorizationType PriorAuthorization {
            get {
                return this.priorAuthorizationField;
            }
            set {
                this.priorAuthorizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluationType[] DrugUseEvaluation {
            get {
                return this.drugUseEvaluationField;
            }
            set {
                this.drugUseEvaluationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public string[] DrugCoverageStatusCode {
            get {
                return this.drugCoverageStatusCodeField;
            }
            set {
                this.drugCoverageStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PriorAuthorizationStatus {
            get {
                return this.priorAuthorizationStatusField;
            }
            set {
                this.priorAuthorizationStatusField = value;
            }
        }
        
        /// <remarks/>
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
