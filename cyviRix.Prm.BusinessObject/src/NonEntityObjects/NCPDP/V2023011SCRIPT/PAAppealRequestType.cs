namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAAppealRequestType {
        
        private string pACaseIDField;
        
        private string appealCaseIDField;
        
        private DateType deadlineForReplyField;
        
        private QuestionSetGroupForRequest questionSetField;
        
        private string pANoteField;
        
        private Extension[] extensionField;
        
        /// <remarks/>
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        /// <remarks/>
        public string AppealCaseID {
            get {
                return this.appealCaseIDField;
            }
            set {
                this.appealCaseIDField = value;
            }
        }
        
        /// <remarks/>
        public DateType DeadlineForReply {
            get {
                return this.deadlineForReplyField;
            }
            set {
                this.deadlineForReplyField = value;
            }
        }
        
        /// <remarks/>
        public QuestionSetGroupForRequest QuestionSet {
            get {
                return this.questionSetField;
            }
            set {
                this.questionSetField = value;
            }
        }
        
        /// <remarks/>
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
}
