/*
 * Adds a QuestionType to the common question detail. Assigning it raises PropertyChanged through
 * the same RaisePropertyChanged used by the rest of the object, with "QuestionType" as the name.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QuestionDetailForResponseType : QuestionDetailCommonType {
        
        private QuestionType questionTypeField;

        public QuestionType QuestionType {
            get {
                return this.questionTypeField;
            }
            set {
                this.questionTypeField = value;
                this.RaisePropertyChanged("QuestionType");
            }
        }
    }
}
