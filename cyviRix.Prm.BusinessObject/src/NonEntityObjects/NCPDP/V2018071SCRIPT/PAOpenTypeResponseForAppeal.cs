namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PAOpenTypeResponseForAppeal_V2018071")]
    public class PAOpenTypeResponseForAppeal : PAOpenTypeResponse
    {

        private string appealCaseIDField;

        public string AppealCaseID
        {
            get
            {
                return this.appealCaseIDField;
            }
            set
            {
                this.appealCaseIDField = value;
            }
        }
    }
}
