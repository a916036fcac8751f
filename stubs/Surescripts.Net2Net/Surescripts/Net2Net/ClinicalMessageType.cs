// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
namespace Surescripts.Net2Net
{
    public class ClinicalMessageType
    {
        public AttachmentType[] Attachment { get; set; }
        public DocumentType Document { get; set; }
        public string DocumentData { get; set; }
        public string Subject { get; set; }
    }
}
