namespace cyviRix.Prm.BusinessObject.NCPDP
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DrugUseEvaluation : System.ComponentModel.INotifyPropertyChanged
    {
        
        private ServiceReasonCode serviceReasonCodeField;
        
        private ProfessionalServiceCode professionalServiceCodeField;
        
        private bool professionalServiceCodeFieldSpecified;
        
        private ServiceResultCode serviceResultCodeField;
        
        private bool serviceResultCodeFieldSpecified;
        
        private CoAgentCode coAgentField;
        
        private ClinicalSignificanceCode clinicalSignificanceCodeField;
        
        private bool clinicalSignificanceCodeFieldSpecified;
        
        private string acknowledgementReasonField;
        
        /// <remarks/>
        public ServiceReasonCode ServiceReasonCode
        {
            get
            {
                return this.serviceReasonCodeField;
            }
            set
            {
                this.serviceReasonCodeField = value;
                this.RaisePropertyChanged("ServiceReasonCode");
            }
        }
        
        /// <remarks/>
        public ProfessionalServiceCode ProfessionalServiceCode
        {
            get
            {
                return this.professionalServiceCodeField;
            }
            set
            {
                this.professionalServiceCodeField = value;
                this.RaisePropertyChanged("ProfessionalServiceCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfessionalServiceCodeSpecified
        {
            get
            {
                return this.professionalServiceCodeFieldSpecified;
            }
            set
            {
                this.professionalServiceCodeFieldSpecified = value;
                this.RaisePropertyChanged("ProfessionalServiceCodeSpecified");
            }
        }
        
        /// <remarks/>
        public ServiceResultCode ServiceResultCode
        {
            get
            {
                return this.serviceResultCodeField;
            }
            set
            {
                this.serviceResultCodeField = value;
                this.RaisePropertyChanged("ServiceResultCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceResultCodeSpecified
        {
            get
            {
                return this.serviceResultCodeFieldSpecified;
            }
            set
            {
                this.serviceResultCodeFieldSpecified = value;
                this.RaisePropertyChanged("ServiceResultCodeSpecified");
            }
        }
        
        /// <remarks/>
        public CoAgentCode CoAgent
        {
            get
            {
                return this.coAgentField;
            }
            set
            {
                this.coAgentField = value;
                this.RaisePropertyChanged("CoAgent");
            }
        }
        
        /// <remarks/>
        public ClinicalSignificanceCode ClinicalSignificanceCode
        {
            get
            {
                return this.clinicalSignificanceCodeField;
            }
            set
            {
                this.clinicalSignificanceCodeField = value;
                this.RaisePropertyChanged("ClinicalSignificanceCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClinicalSignificanceCodeSpecified
        {
            get
            {
                return this.clinicalSignificanceCodeFieldSpecified;
            }
            set
            {
                this.clinicalSignificanceCodeFieldSpecified = value;
                this.RaisePropertyChanged("ClinicalSignificanceCodeSpecified");
            }
        }
        
        /// <remarks/>
        public string AcknowledgementReason
        {
            get
            {
                return this.acknowledgementReasonField;
            }
            set
            {
                this.acknowledgementReasonField = value;
                this.RaisePropertyChanged("AcknowledgementReason");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CoAgentCode : System.ComponentModel.INotifyPropertyChanged
    {
        
        private CoAgentQualifiedEldeNorhDescription coAgentCode1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CoAgentCode")]
        public CoAgentQualifiedEldeNorhDescription CoAgentCode1
        {
            get
            {
                return this.coAgentCode1Field;
            }
            set
            {
                this.coAgentCode1Field = value;
                this.RaisePropertyChanged("CoAgentCode1");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CoAgentQualifiedEldeNorhDescription : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string codeField;
        
        private CoAgentQualifier qualifierField;
        
        private string descriptionField;
        
        /// <remarks/>
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        /// <remarks/>
        public CoAgentQualifier Qualifier
        {
            get
            {
                return this.qualifierField;
            }
            set
            {
                this.qualifierField = value;
                this.RaisePropertyChanged("Qualifier");
            }
        }
        
        /// <remarks/>
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;

            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Sig : System.ComponentModel.INotifyPropertyChanged
    {
        private string sigTextField;

        private SigCodeSystem codeSystemField;

        private Instruction instructionField;

        private MultipleInstructionModifier[] multipleInstructionModifierField;

        private Instruction[] instruction1Field;

        private Indication[] indicationForUseField;

        private MaximumDoseRestriction[] maximumDoseRestrictionField;

        private string clarifyingFreeTextField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string SigText
        {
            get
            {
                return this.sigTextField;
            }
            set
            {
                this.sigTextField = value;
                this.RaisePropertyChanged("SigText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public SigCodeSystem CodeSystem
        {
            get
            {
                return this.codeSystemField;
            }
            set
            {
                this.codeSystemField = value;
                this.RaisePropertyChanged("CodeSystem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Instruction Instruction
        {
            get
            {
                return this.instructionField;
            }
            set
            {
                this.instructionField = value;
                this.RaisePropertyChanged("Instruction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 3)]
        public MultipleInstructionModifier[] MultipleInstructionModifier
        {
            get
            {
                return this.multipleInstructionModifierField;
            }
            set
            {
                this.multipleInstructionModifierField = value;
                this.RaisePropertyChanged("MultipleInstructionModifier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 4)]
        public Instruction[] Instruction1
        {
            get
            {
                return this.instruction1Field;
            }
            set
            {
                this.instruction1Field = value;
                this.RaisePropertyChanged("Instruction1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IndicationForUse", Order = 5)]
        public Indication[] IndicationForUse
        {
            get
            {
                return this.indicationForUseField;
            }
            set
            {
                this.indicationForUseField = value;
                this.RaisePropertyChanged("IndicationForUse");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestriction", Order = 6)]
        public MaximumDoseRestriction[] MaximumDoseRestriction
        {
            get
            {
                return this.maximumDoseRestrictionField;
            }
            set
            {
                this.maximumDoseRestrictionField = value;
                this.RaisePropertyChanged("MaximumDoseRestriction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string ClarifyingFreeText
        {
            get
            {
                return this.clarifyingFreeTextField;
            }
            set
            {
                this.clarifyingFreeTextField = value;
                this.RaisePropertyChanged("ClarifyingFreeText");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SigCodeSystem : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string sNOMEDVersionField;
        
        private string fMTVersionField;
        
        /// <remarks/>
        public string SNOMEDVersion
        {
            get
            {
                return this.sNOMEDVersionField;
            }
            set
            {
                this.sNOMEDVersionField = value;
                this.RaisePropertyChanged("SNOMEDVersion");
            }
        }
        
        /// <remarks/>
        public string FMTVersion
        {
            get
            {
                return this.fMTVersionField;
            }
            set
            {
                this.fMTVersionField = value;
                this.RaisePropertyChanged("FMTVersion");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Instruction : System.ComponentModel.INotifyPropertyChanged
    {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdministrationIndicator", typeof(AdministrationIndicator))]
        [System.Xml.Serialization.XmlElementAttribute("DoseAdministration", typeof(DoseAdministration))]
        [System.Xml.Serialization.XmlElementAttribute("IndicationClarifyingFreeText", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IndicationForUse", typeof(Indication))]
        [System.Xml.Serialization.XmlElementAttribute("InstructionIndicator", typeof(InstructionIndicator))]
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestriction", typeof(MaximumDoseRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("MultipleTimingModifier", typeof(MultipleTimingModifier))]
        [System.Xml.Serialization.XmlElementAttribute("TimingAndDuration", typeof(TimingAndDuration))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DoseAdministration : System.ComponentModel.INotifyPropertyChanged
    {
        
        private SigCode doseDeliveryMethodField;
        
        private SigCode doseDeliveryMethodModifierField;
        
        private object itemField;
        
        private Vehicle vehicleField;
        
        private SigCode routeOfAdministrationField;
        
        private string routeOfAdministrationClarifyingFreeTextField;
        
        private SigCode siteOfAdministrationField;
        
        private string siteOfAdministrationClarifyingFreeTextField;
        
        /// <remarks/>
        public SigCode DoseDeliveryMethod
        {
            get
            {
                return this.doseDeliveryMethodField;
            }
            set
            {
                this.doseDeliveryMethodField = value;
                this.RaisePropertyChanged("DoseDeliveryMethod");
            }
        }
        
        /// <remarks/>
        public SigCode DoseDeliveryMethodModifier
        {
            get
            {
                return this.doseDeliveryMethodModifierField;
            }
            set
            {
                this.doseDeliveryMethodModifierField = value;
                this.RaisePropertyChanged("DoseDeliveryMethodModifier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dosage", typeof(Dosage))]
        [System.Xml.Serialization.XmlElementAttribute("DoseAmount", typeof(SigCode))]
        [System.Xml.Serialization.XmlElementAttribute("DoseCalculation", typeof(DoseCalculation))]
        [System.Xml.Serialization.XmlElementAttribute("DoseClarifyingFreeText", typeof(string))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        public Vehicle Vehicle
        {
            get
            {
                return this.vehicleField;
            }
            set
            {
                this.vehicleField = value;
                this.RaisePropertyChanged("Vehicle");
            }
        }
        
        /// <remarks/>
        public SigCode RouteOfAdministration
        {
            get
            {
                return this.routeOfAdministrationField;
            }
            set
            {
                this.routeOfAdministrationField = value;
                this.RaisePropertyChanged("RouteOfAdministration");
            }
        }
        
        /// <remarks/>
        public string RouteOfAdministrationClarifyingFreeText
        {
            get
            {
                return this.routeOfAdministrationClarifyingFreeTextField;
            }
            set
            {
                this.routeOfAdministrationClarifyingFreeTextField = value;
                this.RaisePropertyChanged("RouteOfAdministrationClarifyingFreeText");
            }
        }
        
        /// <remarks/>
        public SigCode SiteOfAdministration
        {
            get
            {
                return this.siteOfAdministrationField;
            }
            set
            {
                this.siteOfAdministrationField = value;
                this.RaisePropertyChanged("SiteOfAdministration");
            }
        }
        
        /// <remarks/>
        public string SiteOfAdministrationClarifyingFreeText
        {
            get
            {
                return this.siteOfAdministrationClarifyingFreeTextField;
            }
            set
            {
                this.siteOfAdministrationClarifyingFreeTextField = value;
                this.RaisePropertyChanged("SiteOfAdministrationClarifyingFreeText");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Dosage : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string doseQuantityField;
        
        private DoseUnitOfMeasureCode doseUnitOfMeasureField;
        
        private DoseRangeModifier doseRangeModifierField;
        
        private string doseQuantity1Field;
        
        private DoseUnitOfMeasureCode doseUnitOfMeasure1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DoseQuantity
        {
            get
            {
                return this.doseQuantityField;
            }
            set
            {
                this.doseQuantityField = value;
                this.RaisePropertyChanged("DoseQuantity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DoseUnitOfMeasureCode DoseUnitOfMeasure
        {
            get
            {
                return this.doseUnitOfMeasureField;
            }
            set
            {
                this.doseUnitOfMeasureField = value;
                this.RaisePropertyChanged("DoseUnitOfMeasure");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DoseRangeModifier DoseRangeModifier
        {
            get
            {
                return this.doseRangeModifierField;
            }
            set
            {
                this.doseRangeModifierField = value;
                this.RaisePropertyChanged("DoseRangeModifier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DoseQuantity", Order=3)]
        public string DoseQuantity1
        {
            get
            {
                return this.doseQuantity1Field;
            }
            set
            {
                this.doseQuantity1Field = value;
                this.RaisePropertyChanged("DoseQuantity1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DoseUnitOfMeasure", Order=4)]
        public DoseUnitOfMeasureCode DoseUnitOfMeasure1
        {
            get
            {
                return this.doseUnitOfMeasure1Field;
            }
            set
            {
                this.doseUnitOfMeasure1Field = value;
                this.RaisePropertyChanged("DoseUnitOfMeasure1");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DoseUnitOfMeasureCode : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string textField;
        
        private SigUnitOfMeasure qualifierField;
        
        private string codeField;
        
        /// <remarks/>
        public string Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        /// <remarks/>
        public SigUnitOfMeasure Qualifier
        {
            get
            {
                return this.qualifierField;
            }
            set
            {
                this.qualifierField = value;
                this.RaisePropertyChanged("Qualifier");
            }
        }
        
        /// <remarks/>
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DoseCalculation : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string dosingBasisNumericField;
        
        private DosingBasisModifier dosingBasisRangeModifierField;
        
        private string dosingBasisNumeric1Field;
        
        private SigCode dosingBasisUnitOfMeasureField;
        
        private BodyMetricQualifier bodyMetricQualifierField;
        
        private bool bodyMetricQualifierFieldSpecified;
        
        private string bodyMetricValueField;
        
        private string calculatedDoseNumericField;
        
        private SigCode calculatedDoseUnitOfMeasureField;
        
        private DoseUnitOfMeasureCode doseUnitOfMeasureField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DosingBasisNumeric
        {
            get
            {
                return this.dosingBasisNumericField;
            }
            set
            {
                this.dosingBasisNumericField = value;
                this.RaisePropertyChanged("DosingBasisNumeric");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DosingBasisModifier DosingBasisRangeModifier
        {
            get
            {
                return this.dosingBasisRangeModifierField;
            }
            set
            {
                this.dosingBasisRangeModifierField = value;
                this.RaisePropertyChanged("DosingBasisRangeModifier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DosingBasisNumeric", Order=2)]
        public string DosingBasisNumeric1
        {
            get
            {
                return this.dosingBasisNumeric1Field;
            }
            set
            {
                this.dosingBasisNumeric1Field = value;
                this.RaisePropertyChanged("DosingBasisNumeric1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SigCode DosingBasisUnitOfMeasure
        {
            get
            {
                return this.dosingBasisUnitOfMeasureField;
            }
            set
            {
                this.dosingBasisUnitOfMeasureField = value;
                this.RaisePropertyChanged("DosingBasisUnitOfMeasure");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BodyMetricQualifier BodyMetricQualifier
        {
            get
            {
                return this.bodyMetricQualifierField;
            }
            set
            {
                this.bodyMetricQualifierField = value;
                this.RaisePropertyChanged("BodyMetricQualifier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BodyMetricQualifierSpecified
        {
            get
            {
                return this.bodyMetricQualifierFieldSpecified;
            }
            set
            {
                this.bodyMetricQualifierFieldSpecified = value;
                this.RaisePropertyChanged("BodyMetricQualifierSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string BodyMetricValue
        {
            get
            {
                return this.bodyMetricValueField;
            }
            set
            {
                this.bodyMetricValueField = value;
                this.RaisePropertyChanged("BodyMetricValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CalculatedDoseNumeric
        {
            get
            {
                return this.calculatedDoseNumericField;
            }
            set
            {
                this.calculatedDoseNumericField = value;
                this.RaisePropertyChanged("CalculatedDoseNumeric");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SigCode CalculatedDoseUnitOfMeasure
        {
            get
            {
                return this.calculatedDoseUnitOfMeasureField;
            }
            set
            {
                this.calculatedDoseUnitOfMeasureField = value;
                this.RaisePropertyChanged("CalculatedDoseUnitOfMeasure");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DoseUnitOfMeasureCode DoseUnitOfMeasure
        {
            get
            {
                return this.doseUnitOfMeasureField;
            }
            set
            {
                this.doseUnitOfMeasureField = value;
                this.RaisePropertyChanged("DoseUnitOfMeasure");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Vehicle : System.ComponentModel.INotifyPropertyChanged
    {
        
        private SigCode vehiclePrepositionField;
        
        private string vehicleQuantityField;
        
        private MultipleVehicleModifier multipleVehicleModifierField;
        
        private string vehicleQuantity1Field;
        
        private SigCode vehicleUnitOfMeasureField;

        private SigCode vehicle1Field;

        private string vehicleClarifyingFreeTextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SigCode VehiclePreposition
        {
            get
            {
                return this.vehiclePrepositionField;
            }
            set
            {
                this.vehiclePrepositionField = value;
                this.RaisePropertyChanged("VehiclePreposition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string VehicleQuantity
        {
            get
            {
                return this.vehicleQuantityField;
            }
            set
            {
                this.vehicleQuantityField = value;
                this.RaisePropertyChanged("VehicleQuantity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MultipleVehicleModifier MultipleVehicleModifier
        {
            get
            {
                return this.multipleVehicleModifierField;
            }
            set
            {
                this.multipleVehicleModifierField = value;
                this.RaisePropertyChanged("MultipleVehicleModifier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VehicleQuantity", Order=3)]
        public string VehicleQuantity1
        {
            get
            {
                return this.vehicleQuantity1Field;
            }
            set
            {
                this.vehicleQuantity1Field = value;
                this.RaisePropertyChanged("VehicleQuantity1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SigCode VehicleUnitOfMeasure
        {
            get
            {
                return this.vehicleUnitOfMeasureField;
            }
            set
            {
                this.vehicleUnitOfMeasureField = value;
                this.RaisePropertyChanged("VehicleUnitOfMeasure");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vehicle", Order=5)]
        public SigCode Vehicle1
        {
            get
            {
                return this.vehicle1Field;
            }
            set
            {
                this.vehicle1Field = value;
                this.RaisePropertyChanged("Vehicle1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string VehicleClarifyingFreeText
        {
            get
            {
                return this.vehicleClarifyingFreeTextField;
            }
            set
            {
                this.vehicleClarifyingFreeTextField = value;
                this.RaisePropertyChanged("VehicleClarifyingFreeText");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Indication : System.ComponentModel.INotifyPropertyChanged
    {
        
        private SigCode indicationPrecursorField;
        
        private SigCode indication1Field;
        
        private SigCode indicationValueField;
        
        private IndicationVariableModifier indicationVariableModifierField;
        
        private bool indicationVariableModifierFieldSpecified;
        
        private SigCode indicationValue1Field;
        
        private SigCode indicationValueUnitField;
        
        private SigCode indicationValueUnitOfMeasureField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SigCode IndicationPrecursor
        {
            get
            {
                return this.indicationPrecursorField;
            }
            set
            {
                this.indicationPrecursorField = value;
                this.RaisePropertyChanged("IndicationPrecursor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Indication", Order=1)]
        public SigCode Indication1
        {
            get
            {
                return this.indication1Field;
            }
            set
            {
                this.indication1Field = value;
                this.RaisePropertyChanged("Indication1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SigCode IndicationValue
        {
            get
            {
                return this.indicationValueField;
            }
            set
            {
                this.indicationValueField = value;
                this.RaisePropertyChanged("IndicationValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IndicationVariableModifier IndicationVariableModifier
        {
            get
            {
                return this.indicationVariableModifierField;
            }
            set
            {
                this.indicationVariableModifierField = value;
                this.RaisePropertyChanged("IndicationVariableModifier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndicationVariableModifierSpecified
        {
            get
            {
                return this.indicationVariableModifierFieldSpecified;
            }
            set
            {
                this.indicationVariableModifierFieldSpecified = value;
                this.RaisePropertyChanged("IndicationVariableModifierSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IndicationValue", Order=4)]
        public SigCode IndicationValue1
        {
            get
            {
                return this.indicationValue1Field;
            }
            set
            {
                this.indicationValue1Field = value;
                this.RaisePropertyChanged("IndicationValue1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SigCode IndicationValueUnit
        {
            get
            {
                return this.indicationValueUnitField;
            }
            set
            {
                this.indicationValueUnitField = value;
                this.RaisePropertyChanged("IndicationValueUnit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SigCode IndicationValueUnitOfMeasure
        {
            get
            {
                return this.indicationValueUnitOfMeasureField;
            }
            set
            {
                this.indicationValueUnitOfMeasureField = value;
                this.RaisePropertyChanged("IndicationValueUnitOfMeasure");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MaximumDoseRestriction : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string maximumDoseRestrictionNumericValueField;
        
        private object itemField;
        
        private string maximumDoseRestrictionDurationValueField;
        
        private SigCode maximumDoseRestrictionDurationUnitField;
        
        private string maximumDoseRestrictionClarifyingFreeTextField;
        
        /// <remarks/>
        public string MaximumDoseRestrictionNumericValue
        {
            get
            {
                return this.maximumDoseRestrictionNumericValueField;
            }
            set
            {
                this.maximumDoseRestrictionNumericValueField = value;
                this.RaisePropertyChanged("MaximumDoseRestrictionNumericValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestrictionForm", typeof(DoseUnitOfMeasureCode))]
        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestrictionUnits", typeof(SigCode))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        public string MaximumDoseRestrictionDurationValue
        {
            get
            {
                return this.maximumDoseRestrictionDurationValueField;
            }
            set
            {
                this.maximumDoseRestrictionDurationValueField = value;
                this.RaisePropertyChanged("MaximumDoseRestrictionDurationValue");
            }
        }
        
        /// <remarks/>
        public SigCode MaximumDoseRestrictionDurationUnit
        {
            get
            {
                return this.maximumDoseRestrictionDurationUnitField;
            }
            set
            {
                this.maximumDoseRestrictionDurationUnitField = value;
                this.RaisePropertyChanged("MaximumDoseRestrictionDurationUnit");
            }
        }
        
        /// <remarks/>
        public string MaximumDoseRestrictionClarifyingFreeText
        {
            get
            {
                return this.maximumDoseRestrictionClarifyingFreeTextField;
            }
            set
            {
                this.maximumDoseRestrictionClarifyingFreeTextField = value;
                this.RaisePropertyChanged("MaximumDoseRestrictionClarifyingFreeText");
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
