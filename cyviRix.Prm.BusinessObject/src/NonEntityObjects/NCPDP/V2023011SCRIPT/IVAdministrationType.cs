namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("IVAdministrationType_V2023011")]
    public partial class IVAdministrationType {
        
        private string numberOfLumensField;
        
        private QuantityWithoutSecondQuantity diluentAmountField;
        
        private string specificAdministrationGaugeField;
        
        private string specificAdministrationBrandField;
        
        private string specificAdministrationLengthField;
        
        private bool specificAdministrationPumpField;

        private bool specificAdministrationPumpFieldSpecified;
        
        private SNOMEDCode iVAccessTypeField;
        
        private IVAdministrationTypeIVAccessDeviceType iVAccessDeviceTypeField;
        
        private IVAdministrationTypeIVAccessCatheterTip iVAccessCatheterTipField;
        
        private IVAdministrationTypeIVInfusion iVInfusionField;
        
        private Extension[] extensionField;
        
        public string NumberOfLumens {
            get {
                return this.numberOfLumensField;
            }
            set {
                this.numberOfLumensField = value;
            }
        }
        
        public QuantityWithoutSecondQuantity DiluentAmount {
            get {
                return this.diluentAmountField;
            }
            set {
                this.diluentAmountField = value;
            }
        }
        
        public string SpecificAdministrationGauge {
            get {
                return this.specificAdministrationGaugeField;
            }
            set {
                this.specificAdministrationGaugeField = value;
            }
        }
        
        public string SpecificAdministrationBrand {
            get {
                return this.specificAdministrationBrandField;
            }
            set {
                this.specificAdministrationBrandField = value;
            }
        }
        
        public string SpecificAdministrationLength {
            get {
                return this.specificAdministrationLengthField;
            }
            set {
                this.specificAdministrationLengthField = value;
            }
        }
        
        public bool SpecificAdministrationPump {
            get {
                return this.specificAdministrationPumpField;
            }
            set {
                this.specificAdministrationPumpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecificAdministrationPumpSpecified {
            get {
                return this.specificAdministrationPumpFieldSpecified;
            }
            set {
                this.specificAdministrationPumpFieldSpecified = value;
            }
        }
        
        public SNOMEDCode IVAccessType {
            get {
                return this.iVAccessTypeField;
            }
            set {
                this.iVAccessTypeField = value;
            }
        }
        
        public IVAdministrationTypeIVAccessDeviceType IVAccessDeviceType {
            get {
                return this.iVAccessDeviceTypeField;
            }
            set {
                this.iVAccessDeviceTypeField = value;
            }
        }
        
        public IVAdministrationTypeIVAccessCatheterTip IVAccessCatheterTip {
            get {
                return this.iVAccessCatheterTipField;
            }
            set {
                this.iVAccessCatheterTipField = value;
            }
        }
        
        public IVAdministrationTypeIVInfusion IVInfusion {
            get {
                return this.iVInfusionField;
            }
            set {
                this.iVInfusionField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class IVAdministrationTypeIVAccessDeviceType {
        
        private string iVAccessDeviceTypeDescriptionField;
        
        private SNOMEDCode iVAccessDeviceTypeField;
        
        private Extension[] extensionField;
        
        public string IVAccessDeviceTypeDescription {
            get {
                return this.iVAccessDeviceTypeDescriptionField;
            }
            set {
                this.iVAccessDeviceTypeDescriptionField = value;
            }
        }
        
        public SNOMEDCode IVAccessDeviceType {
            get {
                return this.iVAccessDeviceTypeField;
            }
            set {
                this.iVAccessDeviceTypeField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class IVAdministrationTypeIVAccessCatheterTip {
        
        private string iVAccessCatheterTipDescriptionField;
        
        private SNOMEDCode iVAccessCatheterTipTypeField;
        
        private Extension[] extensionField;
        
        public string IVAccessCatheterTipDescription {
            get {
                return this.iVAccessCatheterTipDescriptionField;
            }
            set {
                this.iVAccessCatheterTipDescriptionField = value;
            }
        }
        
        public SNOMEDCode IVAccessCatheterTipType {
            get {
                return this.iVAccessCatheterTipTypeField;
            }
            set {
                this.iVAccessCatheterTipTypeField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class IVAdministrationTypeIVInfusion {
        
        private string iVInfusionDescriptionField;
        
        private SNOMEDCode iVInfusionTypeField;
        
        private Extension[] extensionField;
        
        public string IVInfusionDescription {
            get {
                return this.iVInfusionDescriptionField;
            }
            set {
                this.iVInfusionDescriptionField = value;
            }
        }
        
        public SNOMEDCode IVInfusionType {
            get {
                return this.iVInfusionTypeField;
            }
            set {
                this.iVInfusionTypeField = value;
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
