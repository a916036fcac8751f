/*
 * Groups a question set for a response: a header, the list of questions and a reply deadline, each
 * set through a property that raises PropertyChanged. Header is typed as QuestionSetHeader, so it
 * can also hold a QuestionSetHeaderWithComment, which the base header's XmlInclude lets
 * XmlSerializer write and read.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QuestionSetGroupForResponse : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private QuestionSetHeader headerField;
        
        private QuestionDetailForResponseType[] questionField;
        
        private DateType deadlineForReplyField;

        public QuestionSetHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
                this.RaisePropertyChanged("Header");
            }
        }
        
        /// <summary>
        /// Questions are written as repeated &lt;Question&gt; elements with no wrapper. Changing
        /// array entries without assigning a new array raises no change notice, so listeners only
        /// learn of a whole-array replacement.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Question")]
        public QuestionDetailForResponseType[] Question {
            get {
                return this.questionField;
            }
            set {
                this.questionField = value;
                this.RaisePropertyChanged("Question");
            }
        }
        
        public DateType DeadlineForReply {
            get {
                return this.deadlineForReplyField;
            }
            set {
                this.deadlineForReplyField = value;
                this.RaisePropertyChanged("DeadlineForReply");
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
