/*
 * Holds a select-type question with choices, an answer, a NextQuestionCondition list and a
 * SelectMultiple flag. Its arrays have no XmlElement attributes, so each is serialized inside a
 * wrapper element named after its property.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class PASelectTypeForRequest
    {
        public CompletedAnswerChoiceForNumericType Answer { get; set; }
        public AnswerChoiceCommonType[] Choice { get; set; }
        public Extension Extension { get; set; }
        public NumericType[] NextQuestionCondition { get; set; }
        public object NoneChoiceID { get; set; }
        public bool SelectMultiple { get; set; }
    }
}
