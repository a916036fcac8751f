using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/pa-structures")]
    public class PAAppealRequestType
    {
        private string pACaseIDField;
        private string appealCaseIDField;
        private DateType deadlineForReplyField;
        private PAQuestionSetGroupForRequest questionSetField;        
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

        public PAQuestionSetGroupForRequest QuestionSet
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
