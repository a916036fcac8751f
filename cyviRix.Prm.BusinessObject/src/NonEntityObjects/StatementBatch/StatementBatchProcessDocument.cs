/*
 * Holds a generated statement document for XML serialization under the root element
 * GeneratedDocument. The file bytes are kept in Document as Base64 text so they can travel inside
 * XML. The DocumentAsBase64 pair converts between that text and raw bytes.
 */
using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch
{
    [Serializable()]
    [XmlRoot("GeneratedDocument")]
    public class StatementBatchProcessDocument
    {
        public DateTime CreationTime { get; set; }
        public Guid AttachmentUid { get; set; }
        public string FullFileName { get; set; }
        public string FileNameExtension { get; set; }
        public string ResponsiblePartyName { get; set; }
        public string StatementName { get; set; }
        public string FinancialCenterName { get; set; }
        public string ContentType { get; set; }
        public Guid AccountResponsiblePartyUid { get; set; }
        public string MimeType { get; set; }
        public string Document { get; set; }

        /// <summary>
        /// Decodes Document back to bytes. A null or empty Document gives null, and text that is
        /// not valid Base64 makes Convert throw FormatException.
        /// </summary>
        public byte[] DocumentAsBase64()
        {
            if (string.IsNullOrEmpty(Document))
            {
                return null;
            }
            return Convert.FromBase64String(Document);
        }

        /// <summary>
        /// Stores the bytes as Base64 text in Document. A null array makes Convert.ToBase64String
        /// throw ArgumentNullException.
        /// </summary>
        public void DocumentAsBase64(byte[] content)
        {
            Document = Convert.ToBase64String(content);
        }

        /// <summary>
        /// Sets Document to an empty string, so a later DocumentAsBase64() call returns null
        /// instead of bytes.
        /// </summary>
        public void ClearDocumentOnAttachmentCreation()
        {
            Document = string.Empty;
        }
    }
}
