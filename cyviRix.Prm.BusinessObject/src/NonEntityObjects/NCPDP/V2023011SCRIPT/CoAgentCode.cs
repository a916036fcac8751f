namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CoAgentCode_V2023011")]
    public partial class CoAgentCode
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
            }
        }
    }
}
