namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("LotNumber_V2023011")]
    public partial class LotNumber
    {
        private string lotNumber1Field;

        private DateType lotExpirationField;

        private Extension[] extensionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public string LotNumber1
        {
            get
            {
                return this.lotNumber1Field;
            }
            set
            {
                this.lotNumber1Field = value;
            }
        }

        /// <remarks/>
        public DateType LotExpiration
        {
            get
            {
                return this.lotExpirationField;
            }
            set
            {
                this.lotExpirationField = value;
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
