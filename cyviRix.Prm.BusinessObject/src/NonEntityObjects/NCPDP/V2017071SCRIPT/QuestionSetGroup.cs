/*
 * Pairs a question set header with its array of response-form questions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class QuestionSetGroup
    {
        public QuestionSetHeader Header { get; set; }
        public QuestionDetailForResponseType[] Question { get; set; }
    }
}
