namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PAAppeal_V2018071")]
    public class PAAppeal
    {

        private bool isEAppealSupportedField;

        private DateType expirationDateField;

        private string pANoteField;

        public bool IsEAppealSupported
        {
            get
            {
                return this.isEAppealSupportedField;
            }
            set
            {
                this.isEAppealSupportedField = value;
            }
        }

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
