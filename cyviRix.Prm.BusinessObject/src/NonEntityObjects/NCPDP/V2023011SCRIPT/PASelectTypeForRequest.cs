/*
 * Property bag with the same select members as PASelectType plus an Answer array of completed
 * choices, but no change notifications.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class PASelectTypeForRequest
    {
        public CompletedAnswerChoiceForSelectType[] Answer { get; set; }
        public AnswerChoiceCommonType[] Choice { get; set; }
        public Extension[] Extension { get; set; }
        public object NextQuestionCondition { get; set; }
        public string NoneChoiceID { get; set; }
        public bool SelectMultiple { get; set; }
    }
}
