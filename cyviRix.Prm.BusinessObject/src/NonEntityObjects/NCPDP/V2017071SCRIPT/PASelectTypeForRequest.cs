/*
 * Request-side select question holding the offered choices, the chosen answers and a
 * multiple-selection flag typed BooleanCode rather than bool.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class PASelectTypeForRequest
    {
        public CompletedAnswerChoiceForSelectType[] Answer { get; set; }
        public AnswerChoiceCommonType[] Choice { get; set; }
        public BooleanCode SelectMultiple { get; set; }
    }
}
