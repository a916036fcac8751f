/*
 * Contract for sending a whole sendable attachment document as a secure message; it returns a
 * bool.
 */
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    public interface ISecureMessageAttachmentAction
    {
        bool Send(ObjectContext context, ISendableAttachmentDocument attachmentDocument);
    }
}
