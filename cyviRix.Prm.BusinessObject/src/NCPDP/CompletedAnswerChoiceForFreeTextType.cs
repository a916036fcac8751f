/*
 * Completed free-text answer that holds either a coded reference or text supplied by the
 * submitter.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class CompletedAnswerChoiceForFreeTextType
    {
        /// <summary>
        /// The runtime type of Item picks the element: CodedReferenceAnswerChoiceFreeTextType is
        /// written as CodedReferenceAnswer, and a string as SubmitterProvidedAnswer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CodedReferenceAnswer", typeof(CodedReferenceAnswerChoiceFreeTextType))]
        [System.Xml.Serialization.XmlElementAttribute("SubmitterProvidedAnswer", typeof(string))]
        public object Item { get; set; }
    }
}
