namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PAOpenType
    {

        private string pACaseIDField;

        private string expiringPACaseIDField;

        private DateType expirationDateField;

        private DateType deadlineForReplyField;

        private QuestionSetGroup questionSetField;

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

        public string ExpiringPACaseID
        {
            get
            {
                return this.expiringPACaseIDField;
            }
            set
            {
                this.expiringPACaseIDField = value;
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

        public DateType DeadlineForReply
        {
            get
            {
                return this.deadlineForReplyField;
            }
            set
            {
                this.deadlineForReplyField = value;
            }
        }

        public QuestionSetGroup QuestionSet
        {
            get
            {
                return this.questionSetField;
            }
            set
            {
                this.questionSetField = value;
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
