namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PADeniedType_V2018071")]
    public class PADeniedType
    {

        private string pACaseIDField;

        private PAAppeal appealField;

        private string pANoteField;

        private PAProcessor pAProcessorField;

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

        public PAAppeal Appeal
        {
            get
            {
                return this.appealField;
            }
            set
            {
                this.appealField = value;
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

        public PAProcessor PAProcessor
        {
            get
            {
                return this.pAProcessorField;
            }
            set
            {
                this.pAProcessorField = value;
            }
        }
    }
}
