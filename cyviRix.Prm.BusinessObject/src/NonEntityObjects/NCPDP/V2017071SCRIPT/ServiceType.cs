namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceType
    {
        private object itemField;

        private object item1Field;

        private DateType effectiveDateField;

        private DateType expirationDateField;

        private object item2Field;

        private string typeOfServiceGroupSettingField;

        /// <remarks/>
        public ServiceType()
        {
            this.typeOfServiceGroupSettingField = "Y";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TypeOfService", typeof(QualifiedEldeNorhText))]
        [System.Xml.Serialization.XmlElementAttribute("TypeOfServiceFreeText", typeof(string))]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TargetedTypeOfService", typeof(QualifiedEldeNorhText))]
        [System.Xml.Serialization.XmlElementAttribute("TargetedTypeOfServiceFreeText", typeof(string))]
        public object Item1
        {
            get
            {
                return this.item1Field;
            }
            set
            {
                this.item1Field = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReasonForMTMService", typeof(QualifiedEldeNorhText))]
        [System.Xml.Serialization.XmlElementAttribute("ReasonForMTMServiceFreeText", typeof(string))]
        public object Item2
        {
            get
            {
                return this.item2Field;
            }
            set
            {
                this.item2Field = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("Y")]
        public string TypeOfServiceGroupSetting
        {
            get
            {
                return this.typeOfServiceGroupSettingField;
            }
            set
            {
                this.typeOfServiceGroupSettingField = value;
            }
        }
    }
}
