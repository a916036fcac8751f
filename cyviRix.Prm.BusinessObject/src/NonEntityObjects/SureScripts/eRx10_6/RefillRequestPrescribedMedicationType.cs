namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6 {
    using System.Linq;
    using System.Xml.Serialization;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public class RefillRequestPrescribedMedicationType : ERxRequestMedication {
        
        private string drugDescriptionField;
        
        private DrugCodedType drugCodedField;

        private QuantityType quantityField;
        
        private string daysSupplyField;
        
        private string directionsField;
        
        private string noteField;

        private RefillRequestPrescribedMedicationTypeRefills refillsField;
        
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
        public RefillRequestPrescribedMedicationTypeRefills Refills {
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
        
        public static RefillRequestPrescribedMedicationType Create(System.Xml.Linq.XElement medElement, Neo.Core.ObjectContext context) {
            if (medElement == null) {
                return null;
            }

            System.Xml.Serialization.XmlRootAttribute root = new System.Xml.Serialization.XmlRootAttribute {
                                                                                                              ElementName = medElement.Name.LocalName
                                                                                                            , Namespace = medElement.Name.NamespaceName
                                                                                                            , IsNullable = false
                                                                                                          };
            var request = cyviRix.Framework.Xml.XElementObjectSerializer.FromXElement<RefillRequestPrescribedMedicationType>(medElement, root);
            request.SetContext(context);
            return request;
        }

        public override string Date => WrittenDate?.Item.ToShortDateString();

        public override string Name => DrugDescription;

        public override string Strength => DrugCoded?.Strength;

        public override string StrengthUnits => DrugCoded?.StrengthCode;

        public override string StrengthSourceCode => DrugCoded?.StrengthSourceCode;

        public override string SIG => Directions;

        public override string QuantityValue => Quantity?.Value;

        public override string QuantityQualifierCode => Quantity?.PotencyUnitCode;

        public override string QuantityQualifierTerm => Quantity?.PotencyUnitTerm;

        public override string PotencyUnitCode => Quantity?.PotencyUnitCode;

        public override bool DAW => DawConverter(Substitutions);

        public override short RefillQuantity => Refills?.ShortValue ?? 0;

        public override string RefillQuantityQualifier => Refills?.QualifierTerm;

        public override string Comment => Note;

        public override string ProductCode => DrugCoded?.ProductCode;

        public override string ProductCodeQualifierCode => DrugCoded?.ProductCodeQualifier;

        public override string ProductCodeQualifierTerm => DrugCoded?.ProductCodeQualifierTerm;

        public override short? Duration => DurationConverter(DaysSupply);

        public override string DEAScheduleTerm => DrugCoded?.DEAScheduleTerm;

        public override string CodeListQualifier => Quantity?.CodeListQualifier;

        public override string CodeListQualifierTerm => Quantity?.CodeListQualifierTerm;

        public override string SubstitutionTerm => SubstitutionConverter(Substitutions);

        public override string DrugDBCode => DrugCoded?.DrugDBCode;

        public override string DrugDBCodeQualifierCode => DrugCoded?.DrugDBCodeQualifier;

        public override string DrugDBCodeQualifierTerm => DrugCoded?.DrugDBCodeQualifierTerm;

        public override string FormCode => DrugCoded?.FormCode;

        public override string FormCodeTerm => DrugCoded?.FormCodeTerm;

        public override System.DateTime? WrittenDateTime => WrittenDate?.Item;

        public override System.DateTime? LastFillDateTime => LastFillDate?.Item;

        public override System.DateTime? ExpirationDateTime => ExpirationDate?.Item;

        public override System.DateTime? EffectiveDateTime => EffectiveDate?.Item;

        public override System.DateTime? PeriodEndDateTime => PeriodEnd?.Item;

        public override System.DateTime? DeliveredOnDateTime => DeliveredOnDate?.Item;

        public override System.DateTime? DateTimeValidated => DateValidated?.Item;

        public override System.DateTime? SoldDateTime => null;

        public override Diagnosis[] Diagnoses => Diagnosis;

        public override string PriorAuthorizationCode => PriorAuthorization?.Value;

        public override string PriorAuthorizationQualifierTerm => PriorAuthorization?.QualifierTerm;

        public override DrugUseEvaluationType[] DrugUseEvaluations => DrugUseEvaluation;

        public override string[] DrugCoverageStatuses => DrugCoverageStatusCode?.Select(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageCodes.DrugCoverageStatusCode).ToArray() ?? System.Array.Empty<string>();

        public override string PriorAuthorizationStatusTerm => cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageCodes.PriorAuthorizationStatus(PriorAuthorizationStatus);

        public override SIGType[] StructuredSigs => StructuredSIG;
    }
}
