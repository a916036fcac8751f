namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class DoseAdministration
    {

        private SigCode doseDeliveryMethodField;

        private SigCode doseDeliveryMethodModifierField;

        private object[] itemsField;

        private DoseFormCode doseFormField;

        private Vehicle vehicleField;

        private SigCode routeOfAdministrationField;

        private string routeOfAdministrationClarifyingFreeTextField;

        private SigCode siteOfAdministrationField;

        private string siteOfAdministrationClarifyingFreeTextField;

        public SigCode DoseDeliveryMethod
        {
            get
            {
                return this.doseDeliveryMethodField;
            }
            set
            {
                this.doseDeliveryMethodField = value;
            }
        }

        public SigCode DoseDeliveryMethodModifier
        {
            get
            {
                return this.doseDeliveryMethodModifierField;
            }
            set
            {
                this.doseDeliveryMethodModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Dosage", typeof(Dosage))]
        [System.Xml.Serialization.XmlElementAttribute("DoseAmount", typeof(SigCode))]
        [System.Xml.Serialization.XmlElementAttribute("DoseCalculation", typeof(DoseCalculation))]
        [System.Xml.Serialization.XmlElementAttribute("DoseClarifyingFreeText", typeof(string))]
        public object[] Items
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

        public DoseFormCode DoseForm
        {
            get
            {
                return this.doseFormField;
            }
            set
            {
                this.doseFormField = value;
            }
        }

        public Vehicle Vehicle
        {
            get
            {
                return this.vehicleField;
            }
            set
            {
                this.vehicleField = value;
            }
        }

        public SigCode RouteOfAdministration
        {
            get
            {
                return this.routeOfAdministrationField;
            }
            set
            {
                this.routeOfAdministrationField = value;
            }
        }

        public string RouteOfAdministrationClarifyingFreeText
        {
            get
            {
                return this.routeOfAdministrationClarifyingFreeTextField;
            }
            set
            {
                this.routeOfAdministrationClarifyingFreeTextField = value;
            }
        }

        public SigCode SiteOfAdministration
        {
            get
            {
                return this.siteOfAdministrationField;
            }
            set
            {
                this.siteOfAdministrationField = value;
            }
        }

        public string SiteOfAdministrationClarifyingFreeText
        {
            get
            {
                return this.siteOfAdministrationClarifyingFreeTextField;
            }
            set
            {
                this.siteOfAdministrationClarifyingFreeTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class Dosage
    {

        private string doseQuantityField;

        private string doseRangeModifierField;

        private string doseQuantity1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DoseQuantity
        {
            get
            {
                return this.doseQuantityField;
            }
            set
            {
                this.doseQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string DoseRangeModifier
        {
            get
            {
                return this.doseRangeModifierField;
            }
            set
            {
                this.doseRangeModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DoseQuantity", Order = 2)]
        public string DoseQuantity1
        {
            get
            {
                return this.doseQuantity1Field;
            }
            set
            {
                this.doseQuantity1Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class DoseCalculation
    {

        private string dosingBasisNumericField;

        private string dosingBasisRangeModifierField;

        private string dosingBasisNumeric1Field;

        private SigCode dosingBasisUnitOfMeasureField;

        private string bodyMetricQualifierField;

        private string bodyMetricValueField;

        private string calculatedDoseNumericField;

        private SigCode calculatedDoseUnitOfMeasureField;

        private string doseCalculationClarifyingFreeTextField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DosingBasisNumeric
        {
            get
            {
                return this.dosingBasisNumericField;
            }
            set
            {
                this.dosingBasisNumericField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string DosingBasisRangeModifier
        {
            get
            {
                return this.dosingBasisRangeModifierField;
            }
            set
            {
                this.dosingBasisRangeModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DosingBasisNumeric", Order = 2)]
        public string DosingBasisNumeric1
        {
            get
            {
                return this.dosingBasisNumeric1Field;
            }
            set
            {
                this.dosingBasisNumeric1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SigCode DosingBasisUnitOfMeasure
        {
            get
            {
                return this.dosingBasisUnitOfMeasureField;
            }
            set
            {
                this.dosingBasisUnitOfMeasureField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string BodyMetricQualifier
        {
            get
            {
                return this.bodyMetricQualifierField;
            }
            set
            {
                this.bodyMetricQualifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string BodyMetricValue
        {
            get
            {
                return this.bodyMetricValueField;
            }
            set
            {
                this.bodyMetricValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string CalculatedDoseNumeric
        {
            get
            {
                return this.calculatedDoseNumericField;
            }
            set
            {
                this.calculatedDoseNumericField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public SigCode CalculatedDoseUnitOfMeasure
        {
            get
            {
                return this.calculatedDoseUnitOfMeasureField;
            }
            set
            {
                this.calculatedDoseUnitOfMeasureField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string DoseCalculationClarifyingFreeText
        {
            get
            {
                return this.doseCalculationClarifyingFreeTextField;
            }
            set
            {
                this.doseCalculationClarifyingFreeTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class Vehicle
    {

        private SigCode vehiclePrepositionField;

        private string vehicleQuantityField;

        private string multipleVehicleModifierField;

        private string vehicleQuantity1Field;

        private SigCode vehicleUnitOfMeasureField;

        private SigCode vehicle1Field;

        private string vehicleClarifyingFreeTextField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SigCode VehiclePreposition
        {
            get
            {
                return this.vehiclePrepositionField;
            }
            set
            {
                this.vehiclePrepositionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string VehicleQuantity
        {
            get
            {
                return this.vehicleQuantityField;
            }
            set
            {
                this.vehicleQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string MultipleVehicleModifier
        {
            get
            {
                return this.multipleVehicleModifierField;
            }
            set
            {
                this.multipleVehicleModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("VehicleQuantity", Order = 3)]
        public string VehicleQuantity1
        {
            get
            {
                return this.vehicleQuantity1Field;
            }
            set
            {
                this.vehicleQuantity1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public SigCode VehicleUnitOfMeasure
        {
            get
            {
                return this.vehicleUnitOfMeasureField;
            }
            set
            {
                this.vehicleUnitOfMeasureField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Vehicle", Order = 5)]
        public SigCode Vehicle1
        {
            get
            {
                return this.vehicle1Field;
            }
            set
            {
                this.vehicle1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string VehicleClarifyingFreeText
        {
            get
            {
                return this.vehicleClarifyingFreeTextField;
            }
            set
            {
                this.vehicleClarifyingFreeTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class Indication
    {

        private SigCode indicationPrecursorField;

        private SigCode indication1Field;

        private SigCode indicationValueField;

        private string indicationVariableModifierField;

        private SigCode indicationValue1Field;

        private SigCode indicationValueUnitField;

        private SigCode indicationValueUnitOfMeasureField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SigCode IndicationPrecursor
        {
            get
            {
                return this.indicationPrecursorField;
            }
            set
            {
                this.indicationPrecursorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Indication", Order = 1)]
        public SigCode Indication1
        {
            get
            {
                return this.indication1Field;
            }
            set
            {
                this.indication1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public SigCode IndicationValue
        {
            get
            {
                return this.indicationValueField;
            }
            set
            {
                this.indicationValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string IndicationVariableModifier
        {
            get
            {
                return this.indicationVariableModifierField;
            }
            set
            {
                this.indicationVariableModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IndicationValue", Order = 4)]
        public SigCode IndicationValue1
        {
            get
            {
                return this.indicationValue1Field;
            }
            set
            {
                this.indicationValue1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public SigCode IndicationValueUnit
        {
            get
            {
                return this.indicationValueUnitField;
            }
            set
            {
                this.indicationValueUnitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public SigCode IndicationValueUnitOfMeasure
        {
            get
            {
                return this.indicationValueUnitOfMeasureField;
            }
            set
            {
                this.indicationValueUnitOfMeasureField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class MaximumDoseRestriction
    {

        private string maximumDoseRestrictionNumericValueField;

        private object itemField;

        private string maximumDoseRestrictionDurationValueField;

        private SigCode maximumDoseRestrictionDurationUnitField;

        private string maximumDoseRestrictionClarifyingFreeTextField;

        public string MaximumDoseRestrictionNumericValue
        {
            get
            {
                return this.maximumDoseRestrictionNumericValueField;
            }
            set
            {
                this.maximumDoseRestrictionNumericValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestrictionForm", typeof(DoseFormCode))]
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
            }
        }

        public string MaximumDoseRestrictionDurationValue
        {
            get
            {
                return this.maximumDoseRestrictionDurationValueField;
            }
            set
            {
                this.maximumDoseRestrictionDurationValueField = value;
            }
        }

        public SigCode MaximumDoseRestrictionDurationUnit
        {
            get
            {
                return this.maximumDoseRestrictionDurationUnitField;
            }
            set
            {
                this.maximumDoseRestrictionDurationUnitField = value;
            }
        }

        public string MaximumDoseRestrictionClarifyingFreeText
        {
            get
            {
                return this.maximumDoseRestrictionClarifyingFreeTextField;
            }
            set
            {
                this.maximumDoseRestrictionClarifyingFreeTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class TimingAndDuration
    {

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("AdministrationTiming", typeof(AdministrationTiming))]
        [System.Xml.Serialization.XmlElementAttribute("Duration", typeof(Duration))]
        [System.Xml.Serialization.XmlElementAttribute("DurationTrigger", typeof(DurationTriggerTiming))]
        [System.Xml.Serialization.XmlElementAttribute("Frequency", typeof(FrequencyTiming))]
        [System.Xml.Serialization.XmlElementAttribute("Interval", typeof(IntervalTiming))]
        [System.Xml.Serialization.XmlElementAttribute("RateOfAdministration", typeof(RateOfAdministration))]
        [System.Xml.Serialization.XmlElementAttribute("StopIndicator", typeof(SigCode))]
        [System.Xml.Serialization.XmlElementAttribute("TimingClarifyingFreeText", typeof(string))]
        public object[] Items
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AdministrationTiming_V2013101", Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class AdministrationTiming
    {

        private string administrationTimingNumericValueField;

        private string variableAdministrationTimingModifierField;

        private string administrationTimingNumericValue1Field;

        private SigCode administrationTimingUnitsField;

        private SigCode administrationTimingModifierField;

        private SigCode administrationTimingEventField;

        private string administrationTimingClarifyingFreeTextField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string AdministrationTimingNumericValue
        {
            get
            {
                return this.administrationTimingNumericValueField;
            }
            set
            {
                this.administrationTimingNumericValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string VariableAdministrationTimingModifier
        {
            get
            {
                return this.variableAdministrationTimingModifierField;
            }
            set
            {
                this.variableAdministrationTimingModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AdministrationTimingNumericValue", Order = 2)]
        public string AdministrationTimingNumericValue1
        {
            get
            {
                return this.administrationTimingNumericValue1Field;
            }
            set
            {
                this.administrationTimingNumericValue1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SigCode AdministrationTimingUnits
        {
            get
            {
                return this.administrationTimingUnitsField;
            }
            set
            {
                this.administrationTimingUnitsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public SigCode AdministrationTimingModifier
        {
            get
            {
                return this.administrationTimingModifierField;
            }
            set
            {
                this.administrationTimingModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public SigCode AdministrationTimingEvent
        {
            get
            {
                return this.administrationTimingEventField;
            }
            set
            {
                this.administrationTimingEventField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string AdministrationTimingClarifyingFreeText
        {
            get
            {
                return this.administrationTimingClarifyingFreeTextField;
            }
            set
            {
                this.administrationTimingClarifyingFreeTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FrequencyTiming_V2013101", Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class FrequencyTiming
    {

        private string frequencyNumericValueField;

        private string variableFrequencyModifierField;

        private string frequencyNumericValue1Field;

        private SigCode frequencyUnitsField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string FrequencyNumericValue
        {
            get
            {
                return this.frequencyNumericValueField;
            }
            set
            {
                this.frequencyNumericValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string VariableFrequencyModifier
        {
            get
            {
                return this.variableFrequencyModifierField;
            }
            set
            {
                this.variableFrequencyModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FrequencyNumericValue", Order = 2)]
        public string FrequencyNumericValue1
        {
            get
            {
                return this.frequencyNumericValue1Field;
            }
            set
            {
                this.frequencyNumericValue1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SigCode FrequencyUnits
        {
            get
            {
                return this.frequencyUnitsField;
            }
            set
            {
                this.frequencyUnitsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IntervalTiming_V2013101", Namespace = "http://www.ncpdp.org/schema/structures")]
    public partial class IntervalTiming
    {

        private string intervalNumericValueField;

        private string variableIntervalModifierField;

        private string intervalNumericValue1Field;

        private SigCode intervalUnitsField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string IntervalNumericValue
        {
            get
            {
                return this.intervalNumericValueField;
            }
            set
            {
                this.intervalNumericValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string VariableIntervalModifier
        {
            get
            {
                return this.variableIntervalModifierField;
            }
            set
            {
                this.variableIntervalModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IntervalNumericValue", Order = 2)]
        public string IntervalNumericValue1
        {
            get
            {
                return this.intervalNumericValue1Field;
            }
            set
            {
                this.intervalNumericValue1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SigCode IntervalUnits
        {
            get
            {
                return this.intervalUnitsField;
            }
            set
            {
                this.intervalUnitsField = value;
            }
        }
    }
}
