// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
using System.Xml.Serialization;

namespace Surescripts.Net2Net
{
    public class AttachmentType
    {
        public string DocumentName { get; set; }

        /// <summary>
        /// The attached file, or a document.
        /// </summary>
        [XmlElement("File", typeof(FileType))]
        [XmlElement("Document", typeof(DocumentType))]
        public object Item { get; set; }
    }
}
