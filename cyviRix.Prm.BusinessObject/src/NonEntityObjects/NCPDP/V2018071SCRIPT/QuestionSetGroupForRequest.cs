/*
 * Has the same members and question item name as QuestionSetGroup, but it is a separate class with
 * its own XmlType, so changing one leaves the other unchanged.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("QuestionSetGroupForRequest_V2018071")]
    public partial class QuestionSetGroupForRequest
    {
        public Extension Extension { get; set; }
        public HeaderType Header { get; set; }
        [System.Xml.Serialization.XmlArrayItemAttribute("QuestionDetailForResponseType")]
        public QuestionDetailForResponseType[] Question { get; set; }
    }
}
