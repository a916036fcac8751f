/*
 * QuestionSetHeader extended with a free-text QuestionSetComment.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class QuestionSetHeaderWithComment : QuestionSetHeader
    {
        public string QuestionSetComment { get; set; }
        public Extension[] Extension { get; set; }
    }
}
