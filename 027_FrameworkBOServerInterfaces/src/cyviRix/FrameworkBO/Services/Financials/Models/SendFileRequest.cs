using System;

namespace cyviRix.FrameworkBO.Services.Financials.Models
{
    public class SendFileRequest
    {
        public byte[] Attachment { get; set; }
        public string FileType { get; set; }
        public Guid SourceId { get; set; }
    }
}
