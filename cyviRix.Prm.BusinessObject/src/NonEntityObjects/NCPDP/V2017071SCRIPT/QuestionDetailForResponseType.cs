/*
 * Describes one question in a response question set, with the same fields as the request form, and
 * derives from QuestionDetailCommonType. Its CodedReference items sit inside one wrapper element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class QuestionDetailForResponseType : QuestionDetailCommonType
    {
        public QuestionType QuestionType { get; set; }
        public CodedReference[] CodedReference { get; set; }
        public string DefaultNextQuestionID { get; set; }
        public string QuestionID { get; set; }
        public string QuestionLevel { get; set; }
        public string QuestionText { get; set; }
        public string SequenceNumber { get; set; }
    }
}
