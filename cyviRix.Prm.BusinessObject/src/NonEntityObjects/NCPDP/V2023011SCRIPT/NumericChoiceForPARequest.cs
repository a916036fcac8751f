/*
 * Extends NumericTypeBasic with a completed numeric answer for a PA request; Answer reports
 * changes through the base class's event, while Extension does not.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [global::System.SerializableAttribute()]
    public partial class NumericChoiceForPARequest : NumericTypeBasic
    {
        private CompletedAnswerChoiceForNumericType answerField;
        public CompletedAnswerChoiceForNumericType Answer
        {
            get
            {
                return this.answerField;
            }
    
            set
            {
                this.answerField = value;
                // Raises on every set, even when the value is unchanged.
                this.RaisePropertyChanged("Answer");
            }
        }
        public Extension[] Extension { get; set; }
    }
}
