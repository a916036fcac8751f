/*
 * Contract for sending attachments. GetSendOptions gathers options for a sendable document, with
 * flags for requiring a disclosure reason and for always prompting, which defaults to false.
 * SendDocuments then sends a list of attachments with that document.
 */
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    public interface ISendAttachments
    {
        bool SendDocuments(IList<SendableAttachment> sendableAttachments,
                       ISendableAttachmentDocument sad, ObjectContext objectContext);

        bool GetSendOptions(ObjectContext objectContext,
                            ISendableAttachmentDocument sendable, bool requireDisclosureReason, string titleText, bool alwaysPrompt = false);
    }
}
