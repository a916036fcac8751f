/*
 * Raw document bytes paired with a content type string.
 */
namespace cyviRix.Prm.Client.Interfaces.Dto
{
    public class DocumentContentDto
    {
        public string ContentType { get; set; }
        public byte[] Content { get; set; }
    }
}
