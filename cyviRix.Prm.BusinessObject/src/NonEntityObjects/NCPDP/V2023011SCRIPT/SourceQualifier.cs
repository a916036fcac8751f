namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("SourceQualifier_V2023011")]
    public partial class SourceQualifier
    {
        private HistorySourceID referenceField;

        private string sourceDescriptionField;

        private eclSourceQualifier sourceQualifier1Field;

        private string stateProvinceField;

        private Extension[] extensionField;

        /// <remarks/>
        public HistorySourceID Reference
        {
            get
            {
                return this.referenceField;
            }
            set
            {
                this.referenceField = value;
            }
        }

        /// <remarks/>
        public string SourceDescription
        {
            get
            {
                return this.sourceDescriptionField;
            }
            set
            {
                this.sourceDescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SourceQualifier")]
        public eclSourceQualifier SourceQualifier1
        {
            get
            {
                return this.sourceQualifier1Field;
            }
            set
            {
                this.sourceQualifier1Field = value;
            }
        }

        /// <remarks/>
        public string StateProvince
        {
            get
            {
                return this.stateProvinceField;
            }
            set
            {
                this.stateProvinceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }
}
