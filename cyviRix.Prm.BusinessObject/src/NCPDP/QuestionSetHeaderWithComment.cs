/*
 * Adds a free-text comment to QuestionSetHeader. It inherits the base event and
 * RaisePropertyChanged, so a listener attached to a header hears QuestionSetComment changes
 * alongside the base fields.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QuestionSetHeaderWithComment : QuestionSetHeader {
        
        private string questionSetCommentField;

        public string QuestionSetComment {
            get {
                return this.questionSetCommentField;
            }
            set {
                this.questionSetCommentField = value;
                this.RaisePropertyChanged("QuestionSetComment");
            }
        }
    }
}
