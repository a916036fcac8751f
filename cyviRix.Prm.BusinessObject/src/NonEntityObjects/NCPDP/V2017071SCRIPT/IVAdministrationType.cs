namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IVAdministrationType
    {
        private string numberOfLumensField;

        private QuantityWithoutSecondQuantity diluentAmountField;

        private string specificAdministrationGaugeField;

        private string specificAdministrationBrandField;

        private string specificAdministrationLengthField;

        private BooleanCode specificAdministrationPumpField;

        private bool specificAdministrationPumpFieldSpecified;

        private SNOMEDCode iVAccessTypeField;

        private IVAdministrationTypeIVAccessDeviceType iVAccessDeviceTypeField;

        private IVAdministrationTypeIVAccessCatheterTip iVAccessCatheterTipField;

        private IVAdministrationTypeIVInfusion iVInfusionField;

        /// <remarks/>
        public string NumberOfLumens
        {
            get
            {
                return this.numberOfLumensField;
            }
            set
            {
                this.numberOfLumensField = value;
            }
        }

        /// <remarks/>
        public QuantityWithoutSecondQuantity DiluentAmount
        {
            get
            {
                return this.diluentAmountField;
            }
            set
            {
                this.diluentAmountField = value;
            }
        }

        /// <remarks/>
        public string SpecificAdministrationGauge
        {
            get
            {
                return this.specificAdministrationGaugeField;
            }
            set
            {
                this.specificAdministrationGaugeField = value;
            }
        }

        /// <remarks/>
        public string SpecificAdministrationBrand
        {
            get
            {
                return this.specificAdministrationBrandField;
            }
            set
            {
                this.specificAdministrationBrandField = value;
            }
        }

        /// <remarks/>
        public string SpecificAdministrationLength
        {
            get
            {
                return this.specificAdministrationLengthField;
            }
            set
            {
                this.specificAdministrationLengthField = value;
            }
        }

        /// <remarks/>
        public BooleanCode SpecificAdministrationPump
        {
            get
            {
                return this.specificAdministrationPumpField;
            }
            set
            {
                this.specificAdministrationPumpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecificAdministrationPumpSpecified
        {
            get
            {
                return this.specificAdministrationPumpFieldSpecified;
            }
            set
            {
                this.specificAdministrationPumpFieldSpecified = value;
            }
        }

        /// <remarks/>
        public SNOMEDCode IVAccessType
        {
            get
            {
                return this.iVAccessTypeField;
            }
            set
            {
                this.iVAccessTypeField = value;
            }
        }

        /// <remarks/>
        public IVAdministrationTypeIVAccessDeviceType IVAccessDeviceType
        {
            get
            {
                return this.iVAccessDeviceTypeField;
            }
            set
            {
                this.iVAccessDeviceTypeField = value;
            }
        }

        /// <remarks/>
        public IVAdministrationTypeIVAccessCatheterTip IVAccessCatheterTip
        {
            get
            {
                return this.iVAccessCatheterTipField;
            }
            set
            {
                this.iVAccessCatheterTipField = value;
            }
        }

        /// <remarks/>
        public IVAdministrationTypeIVInfusion IVInfusion
        {
            get
            {
                return this.iVInfusionField;
            }
            set
            {
                this.iVInfusionField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class IVAdministrationTypeIVAccessDeviceType
    {
        private string iVAccessDeviceTypeDescriptionField;

        private SNOMEDCode iVAccessDeviceTypeField;

        /// <remarks/>
        public string IVAccessDeviceTypeDescription
        {
            get
            {
                return this.iVAccessDeviceTypeDescriptionField;
            }
            set
            {
                this.iVAccessDeviceTypeDescriptionField = value;
            }
        }

        /// <remarks/>
        public SNOMEDCode IVAccessDeviceType
        {
            get
            {
                return this.iVAccessDeviceTypeField;
            }
            set
            {
                this.iVAccessDeviceTypeField = value;
            }
        }
    }
}
