/*
 * Pairs a commented question set header with its request-form questions, which sit inside one
 * Question wrapper element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class QuestionSetGroupForRequest
    {
        public QuestionSetHeaderWithComment Header { get; set; }
        public QuestionDetailForRequestType[] Question { get; set; }
    }
}
