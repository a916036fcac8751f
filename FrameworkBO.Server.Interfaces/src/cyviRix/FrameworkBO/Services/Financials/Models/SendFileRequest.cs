/*
 * Carries the bytes of a file to send to the portal, with its file type and source id.
 */
using System;
using FrameworkBO.Server.Financials.Clearinghouse.eMedix;

namespace cyviRix.FrameworkBO.Services.Financials.Models
{
    public class SendFileRequest
    {
        public byte[] Attachment { get; set; }
        public FileTypeEnum FileType { get; set; }
        public SourceIdEnum SourceId { get; set; }
    }
}
