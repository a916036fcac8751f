/*
 * Adds a comment to the base header and declares its own AttachementRequired, which hides the base
 * member of that name when the object is used through this type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class QuestionSetHeaderWithComment : QuestionSetHeader
    {
        public string QuestionSetComment { get; set; }
        public AttachmentRequired AttachementRequired { get; set; }
    }
}
