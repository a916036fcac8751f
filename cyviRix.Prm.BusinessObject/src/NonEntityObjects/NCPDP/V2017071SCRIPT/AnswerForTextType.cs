/*
 * Extends FreeTextTypeBasic with one Answer of type CompletedAnswerChoiceForFreeTextType.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class AnswerForTextType : FreeTextTypeBasic
    {
        public CompletedAnswerChoiceForFreeTextType Answer { get; set; }
    }
}
