/*
 * Response question set: a header, the questions, a reply deadline and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class QuestionSetGroupForResponse
    {
        public QuestionSetHeader Header { get; set; }
    
        /// <summary>
        /// XmlElement writes each question as a repeated Question sibling instead of wrapping the
        /// whole array in one element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Question")]
        public QuestionDetailForResponseType[] Question { get; set; }
        public DateType DeadlineForReply { get; set; }
        public Extension[] Extension { get; set; }
    }
}
