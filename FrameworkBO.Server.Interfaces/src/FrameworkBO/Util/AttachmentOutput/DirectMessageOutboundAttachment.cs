/*
 * Carries one outbound attachment's bytes with its content type, file name, attachment type,
 * patient and whether it is a structured document.
 */
using System;

namespace FrameworkBO.Util.AttachmentOutput
{
    public class DirectMessageOutboundAttachment
    {
        public Guid AttachmentTypeUid { get; set; }
        public Guid AttachmentUid { get; set; }
        public byte[] Content { get; set; }
        public string ContentType { get; set; }
        public string FileName { get; set; }
        public bool IsStructuredDocument { get; set; }
        public Guid PatientUid { get; set; }
    }
}
