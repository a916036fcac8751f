/*
 * Completed free-text answer whose Item's runtime type picks the XML element on serialization.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class CompletedAnswerChoiceForFreeTextType
    {
        /// <summary>
        /// A CodedReferenceAnswerChoiceFreeTextType is written as CodedReferenceAnswer and a string
        /// as SubmitterProvidedAnswer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CodedReferenceAnswer", typeof(CodedReferenceAnswerChoiceFreeTextType))]
        [System.Xml.Serialization.XmlElementAttribute("SubmitterProvidedAnswer", typeof(string))]
        public object Item { get; set; }
    }
}
