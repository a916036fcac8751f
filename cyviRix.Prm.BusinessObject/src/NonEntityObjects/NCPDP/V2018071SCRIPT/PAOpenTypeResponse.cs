namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAOpenTypeResponseForAppeal))]
    [System.Xml.Serialization.XmlTypeAttribute("PAOpenTypeResponse_V2018071")]
    public class PAOpenTypeResponse
    {

        private string pACaseIDField;

        private QuestionSetGroupForResponse moreInformationRequiredField;

        private string pANoteField;

        public string PACaseID
        {
            get
            {
                return this.pACaseIDField;
            }
            set
            {
                this.pACaseIDField = value;
            }
        }

        public QuestionSetGroupForResponse MoreInformationRequired
        {
            get
            {
                return this.moreInformationRequiredField;
            }
            set
            {
                this.moreInformationRequiredField = value;
            }
        }

        public string PANote
        {
            get
            {
                return this.pANoteField;
            }
            set
            {
                this.pANoteField = value;
            }
        }
    }
}
