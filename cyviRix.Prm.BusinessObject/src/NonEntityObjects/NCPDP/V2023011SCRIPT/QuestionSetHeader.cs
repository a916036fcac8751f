/*
 * Question set header: ID, title, description, contact number, attachment requirement and notes.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <summary>
    /// XmlInclude lets a QuestionSetHeader property, such as QuestionSetGroupForResponse.Header,
    /// hold a QuestionSetHeaderWithComment, which is marked in the XML by xsi:type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuestionSetHeaderWithComment))]
    public class QuestionSetHeader
    {
        public string QuestionSetID { get; set; }
        public string QuestionSetTitle { get; set; }
        public string QuestionSetDescription { get; set; }
        public CommunicationNumbersTypeRestricted QuestionSetContactCommunicationNumber { get; set; }
        /// <summary>
        /// A plain bool is always serialized; when left unset, it is written as false.
        /// </summary>
        public bool AttachmentRequired { get; set; }
        public string AttachmentNotes { get; set; }
        public Extension[] Extension { get; set; }
    }
}
