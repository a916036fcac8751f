namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class MandatoryProviderIDType
    {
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
        public string[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
        private string[] itemsField;

        private ItemsChoiceType[] itemsElementNameField;
    }








    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class CensusRequestType
    {
        public string ChangeRequestType
        {
            get
            {
                return this.changeRequestTypeField;
            }
            set
            {
                this.changeRequestTypeField = value;
            }
        }

        public string ReturnReceipt
        {
            get
            {
                return this.returnReceiptField;
            }
            set
            {
                this.returnReceiptField = value;
            }
        }

        public string RequestReferenceNumber
        {
            get
            {
                return this.requestReferenceNumberField;
            }
            set
            {
                this.requestReferenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CensusEffectiveDate
        {
            get
            {
                return this.censusEffectiveDateField;
            }
            set
            {
                this.censusEffectiveDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CensusEffectiveDateSpecified
        {
            get
            {
                return this.censusEffectiveDateFieldSpecified;
            }
            set
            {
                this.censusEffectiveDateFieldSpecified = value;
            }
        }
        private string changeRequestTypeField;

        private string returnReceiptField;

        private string requestReferenceNumberField;

        private System.DateTime censusEffectiveDateField;

        private bool censusEffectiveDateFieldSpecified;
    }








    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class RxFillDispensedMedicationType
    {
        public string DrugDescription
        {
            get
            {
                return this.drugDescriptionField;
            }
            set
            {
                this.drugDescriptionField = value;
            }
        }

        public DrugCodedType DrugCoded
        {
            get
            {
                return this.drugCodedField;
            }
            set
            {
                this.drugCodedField = value;
            }
        }

        public QuantityType Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        public string DaysSupply
        {
            get
            {
                return this.daysSupplyField;
            }
            set
            {
                this.daysSupplyField = value;
            }
        }

        public string Directions
        {
            get
            {
                return this.directionsField;
            }
            set
            {
                this.directionsField = value;
            }
        }

        public string Note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
            }
        }

        public RefillsType Refills
        {
            get
            {
                return this.refillsField;
            }
            set
            {
                this.refillsField = value;
            }
        }

        public string Substitutions
        {
            get
            {
                return this.substitutionsField;
            }
            set
            {
                this.substitutionsField = value;
            }
        }

        public DateType WrittenDate
        {
            get
            {
                return this.writtenDateField;
            }
            set
            {
                this.writtenDateField = value;
            }
        }

        public DateType LastFillDate
        {
            get
            {
                return this.lastFillDateField;
            }
            set
            {
                this.lastFillDateField = value;
            }
        }

        public DateType ExpirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }

        public DateType EffectiveDate
        {
            get
            {
                return this.effectiveDateField;
            }
            set
            {
                this.effectiveDateField = value;
            }
        }

        public DateType PeriodEnd
        {
            get
            {
                return this.periodEndField;
            }
            set
            {
                this.periodEndField = value;
            }
        }

        public DateType DeliveredOnDate
        {
            get
            {
                return this.deliveredOnDateField;
            }
            set
            {
                this.deliveredOnDateField = value;
            }
        }

        public DateType DateValidated
        {
            get
            {
                return this.dateValidatedField;
            }
            set
            {
                this.dateValidatedField = value;
            }
        }

        public DateType SoldDate
        {
            get
            {
                return this.soldDateField;
            }
            set
            {
                this.soldDateField = value;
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
            }
        }

        public PriorAuthorizationType PriorAuthorization
        {
            get
            {
                return this.priorAuthorizationField;
            }
            set
            {
                this.priorAuthorizationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluationType[] DrugUseEvaluation
        {
            get
            {
                return this.drugUseEvaluationField;
            }
            set
            {
                this.drugUseEvaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public string[] DrugCoverageStatusCode
        {
            get
            {
                return this.drugCoverageStatusCodeField;
            }
            set
            {
                this.drugCoverageStatusCodeField = value;
            }
        }

        public string PriorAuthorizationStatus
        {
            get
            {
                return this.priorAuthorizationStatusField;
            }
            set
            {
                this.priorAuthorizationStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("StructuredSIG")]
        public SIGType[] StructuredSIG
        {
            get
            {
                return this.structuredSIGField;
            }
            set
            {
                this.structuredSIGField = value;
            }
        }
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

        private DateType soldDateField;

        private Diagnosis[] diagnosisField;

        private PriorAuthorizationType priorAuthorizationField;

        private DrugUseEvaluationType[] drugUseEvaluationField;

        private string[] drugCoverageStatusCodeField;

        private string priorAuthorizationStatusField;

        private SIGType[] structuredSIGField;
    }








    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class RxFillMedicationType
    {
        public string DrugDescription
        {
            get
            {
                return this.drugDescriptionField;
            }
            set
            {
                this.drugDescriptionField = value;
            }
        }

        public DrugCodedType DrugCoded
        {
            get
            {
                return this.drugCodedField;
            }
            set
            {
                this.drugCodedField = value;
            }
        }

        public QuantityType Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        public string DaysSupply
        {
            get
            {
                return this.daysSupplyField;
            }
            set
            {
                this.daysSupplyField = value;
            }
        }

        public string Directions
        {
            get
            {
                return this.directionsField;
            }
            set
            {
                this.directionsField = value;
            }
        }

        public string Note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
            }
        }

        public RefillsType Refills
        {
            get
            {
                return this.refillsField;
            }
            set
            {
                this.refillsField = value;
            }
        }

        public string Substitutions
        {
            get
            {
                return this.substitutionsField;
            }
            set
            {
                this.substitutionsField = value;
            }
        }

        public DateType WrittenDate
        {
            get
            {
                return this.writtenDateField;
            }
            set
            {
                this.writtenDateField = value;
            }
        }

        public DateType LastFillDate
        {
            get
            {
                return this.lastFillDateField;
            }
            set
            {
                this.lastFillDateField = value;
            }
        }

        public DateType ExpirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }

        public DateType EffectiveDate
        {
            get
            {
                return this.effectiveDateField;
            }
            set
            {
                this.effectiveDateField = value;
            }
        }

        public DateType PeriodEnd
        {
            get
            {
                return this.periodEndField;
            }
            set
            {
                this.periodEndField = value;
            }
        }

        public DateType DeliveredOnDate
        {
            get
            {
                return this.deliveredOnDateField;
            }
            set
            {
                this.deliveredOnDateField = value;
            }
        }

        public DateType DateValidated
        {
            get
            {
                return this.dateValidatedField;
            }
            set
            {
                this.dateValidatedField = value;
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
            }
        }

        public PriorAuthorizationType PriorAuthorization
        {
            get
            {
                return this.priorAuthorizationField;
            }
            set
            {
                this.priorAuthorizationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluationType[] DrugUseEvaluation
        {
            get
            {
                return this.drugUseEvaluationField;
            }
            set
            {
                this.drugUseEvaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public string[] DrugCoverageStatusCode
        {
            get
            {
                return this.drugCoverageStatusCodeField;
            }
            set
            {
                this.drugCoverageStatusCodeField = value;
            }
        }

        public string PriorAuthorizationStatus
        {
            get
            {
                return this.priorAuthorizationStatusField;
            }
            set
            {
                this.priorAuthorizationStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("StructuredSIG")]
        public SIGType[] StructuredSIG
        {
            get
            {
                return this.structuredSIGField;
            }
            set
            {
                this.structuredSIGField = value;
            }
        }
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
    }








    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class FaciltyType
    {
        public OptionalProviderIDType Identification
        {
            get
            {
                return this.identificationField;
            }
            set
            {
                this.identificationField = value;
            }
        }

        public string FacilityName
        {
            get
            {
                return this.facilityNameField;
            }
            set
            {
                this.facilityNameField = value;
            }
        }

        public AddressType Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Communication", IsNullable = false)]
        public CommunicationType[] CommunicationNumbers
        {
            get
            {
                return this.communicationNumbersField;
            }
            set
            {
                this.communicationNumbersField = value;
            }
        }
        private OptionalProviderIDType identificationField;

        private string facilityNameField;

        private AddressType addressField;

        private CommunicationType[] communicationNumbersField;
    }








    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class SupervisorRxFillType
    {
        public OptionalProviderIDType Identification
        {
            get
            {
                return this.identificationField;
            }
            set
            {
                this.identificationField = value;
            }
        }

        public string Specialty
        {
            get
            {
                return this.specialtyField;
            }
            set
            {
                this.specialtyField = value;
            }
        }

        public MandatoryNameType Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string ClinicName
        {
            get
            {
                return this.clinicNameField;
            }
            set
            {
                this.clinicNameField = value;
            }
        }

        public AddressType Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Communication", IsNullable = false)]
        public CommunicationType[] CommunicationNumbers
        {
            get
            {
                return this.communicationNumbersField;
            }
            set
            {
                this.communicationNumbersField = value;
            }
        }
        private OptionalProviderIDType identificationField;

        private string specialtyField;

        private MandatoryNameType nameField;

        private string clinicNameField;

        private AddressType addressField;

        private CommunicationType[] communicationNumbersField;
    }








    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class FillStatusType
    {
        [System.Xml.Serialization.XmlElementAttribute("Filled", typeof(NoteType))]
        [System.Xml.Serialization.XmlElementAttribute("NotFilled", typeof(NoteType))]
        [System.Xml.Serialization.XmlElementAttribute("PartialFill", typeof(NoteType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public NoteType Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
        private NoteType itemField;

        private ItemChoiceType2 itemElementNameField;
    }








    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class RxChangeResponslanleRiationType
    {
        public string DrugDescription
        {
            get
            {
                return this.drugDescriptionField;
            }
            set
            {
                this.drugDescriptionField = value;
            }
        }

        public DrugCodedType DrugCoded
        {
            get
            {
                return this.drugCodedField;
            }
            set
            {
                this.drugCodedField = value;
            }
        }

        public QuantityType Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        public string DaysSupply
        {
            get
            {
                return this.daysSupplyField;
            }
            set
            {
                this.daysSupplyField = value;
            }
        }

        public string Directions
        {
            get
            {
                return this.directionsField;
            }
            set
            {
                this.directionsField = value;
            }
        }

        public string Note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
            }
        }

        public RxChangeResponslanleRiationTypeRefills Refills
        {
            get
            {
                return this.refillsField;
            }
            set
            {
                this.refillsField = value;
            }
        }

        public string Substitutions
        {
            get
            {
                return this.substitutionsField;
            }
            set
            {
                this.substitutionsField = value;
            }
        }

        public DateType WrittenDate
        {
            get
            {
                return this.writtenDateField;
            }
            set
            {
                this.writtenDateField = value;
            }
        }

        public DateType LastFillDate
        {
            get
            {
                return this.lastFillDateField;
            }
            set
            {
                this.lastFillDateField = value;
            }
        }

        public DateType ExpirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }

        public DateType EffectiveDate
        {
            get
            {
                return this.effectiveDateField;
            }
            set
            {
                this.effectiveDateField = value;
            }
        }

        public DateType PeriodEnd
        {
            get
            {
                return this.periodEndField;
            }
            set
            {
                this.periodEndField = value;
            }
        }

        public DateType DeliveredOnDate
        {
            get
            {
                return this.deliveredOnDateField;
            }
            set
            {
                this.deliveredOnDateField = value;
            }
        }

        public DateType DateValidated
        {
            get
            {
                return this.dateValidatedField;
            }
            set
            {
                this.dateValidatedField = value;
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
            }
        }

        public PriorAuthorizationType PriorAuthorization
        {
            get
            {
                return this.priorAuthorizationField;
            }
            set
            {
                this.priorAuthorizationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluationType[] DrugUseEvaluation
        {
            get
            {
                return this.drugUseEvaluationField;
            }
            set
            {
                this.drugUseEvaluationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public string[] DrugCoverageStatusCode
        {
            get
            {
                return this.drugCoverageStatusCodeField;
            }
            set
            {
                this.drugCoverageStatusCodeField = value;
            }
        }

        public string PriorAuthorizationStatus
        {
            get
            {
                return this.priorAuthorizationStatusField;
            }
            set
            {
                this.priorAuthorizationStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("StructuredSIG")]
        public SIGType[] StructuredSIG
        {
            get
            {
                return this.structuredSIGField;
            }
            set
            {
                this.structuredSIGField = value;
            }
        }
        private string drugDescriptionField;

        private DrugCodedType drugCodedField;

        private QuantityType quantityField;

        private string daysSupplyField;

        private string directionsField;

        private string noteField;

        private RxChangeResponslanleRiationTypeRefills refillsField;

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
    }
}
