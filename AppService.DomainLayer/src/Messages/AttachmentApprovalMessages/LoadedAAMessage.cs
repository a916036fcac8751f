/*
 * Extends the loaded message bundle with the attachment approval row and its attachments, which
 * the entity factory reads.
 */
using AppService.DomainLayer.Messages.Common;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages
{
    public class LoadedAAMessage : LoadedMessage
    {
        public MessageAA MessageAA { set; get; }

        public IEnumerable<Attachment> Attachments { set; get; }
    }
}
