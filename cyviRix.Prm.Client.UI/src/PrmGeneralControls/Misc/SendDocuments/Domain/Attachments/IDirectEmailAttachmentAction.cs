/*
 * Contract for sending one attachment to a recipient by direct email, given the send model and a
 * record disclosure audit Guid.
 */
using System;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal interface IDirectEmailAttachmentAction
    {
        bool Send(ObjectContext context, SendableAttachment sendableAttachment, string recipient,
                  ISendDocumentsModel sendDocumentsModel, Guid recordDisclosureAuditUid);
    }
}
