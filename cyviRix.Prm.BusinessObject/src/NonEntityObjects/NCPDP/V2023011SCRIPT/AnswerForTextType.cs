/*
 * Adds a completed answer to the free-text fields inherited from FreeTextTypeBasic.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class AnswerForTextType : FreeTextTypeBasic
    {
        public CompletedAnswerChoiceForFreeTextType Answer { get; set; }
    }
}
