/*
 * A question set with a HeaderType header, extensions, and a Question held as object with no
 * declared element types.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class QuestionSetGroup
    {
        public Extension[] Extension { get; set; }
        public HeaderType Header { get; set; }
        public object Question { get; set; }
    }
}
