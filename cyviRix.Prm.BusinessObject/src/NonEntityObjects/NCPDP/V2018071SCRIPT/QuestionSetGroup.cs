/*
 * Groups a header, an optional extension and a list of questions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class QuestionSetGroup
    {
        public Extension Extension { get; set; }
        public HeaderType Header { get; set; }
        /// <summary>
        /// Questions sit inside one Question wrapper element, each written as a
        /// QuestionDetailForResponseType child.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("QuestionDetailForResponseType")]
        public QuestionDetailForResponseType[] Question { get; set; }
    }
}
