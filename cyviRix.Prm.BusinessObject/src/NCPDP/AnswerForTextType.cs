/*
 * Adds an Answer to the free-text base type. Because the class extends FreeTextTypeBasic, it
 * reuses that base's PropertyChanged event and protected RaisePropertyChanged, so one subscription
 * on the object hears both IsFreeText and Answer changes.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnswerForTextType : FreeTextTypeBasic {
        
        private CompletedAnswerChoiceForFreeTextType answerField;

        public CompletedAnswerChoiceForFreeTextType Answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
                this.RaisePropertyChanged("Answer");
            }
        }
    }
}
