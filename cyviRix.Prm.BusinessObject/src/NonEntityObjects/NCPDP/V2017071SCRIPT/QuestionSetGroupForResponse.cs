/*
 * Pairs a header with its questions and a reply deadline; each question is written as its own
 * Question element rather than inside a wrapper.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class QuestionSetGroupForResponse
    {
        public QuestionSetHeader Header { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Question")]
        public QuestionDetailForResponseType[] Question { get; set; }
        public DateType DeadlineForReply { get; set; }
    }
}
