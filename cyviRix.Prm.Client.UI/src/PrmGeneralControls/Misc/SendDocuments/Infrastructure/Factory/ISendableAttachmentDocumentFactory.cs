/*
 * Factory contract for sendable attachment documents. CreateDocument builds a new one from a
 * recipient, disclosure audit data, a cover sheet and a sending provider. CloneDocument derives
 * one from an existing sendable for a new recipient.
 */
using System;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory
{
    internal interface ISendableAttachmentDocumentFactory
    {
        /// <summary>
        /// By default the recipient is a provider, recipient selection is disabled if one is
        /// specified, subject and message are empty, and partialPrintParams is null.
        /// </summary>
        ISendableAttachmentDocument CreateDocument(ObjectContext objectContext, Guid recipientUid,
                                                   RecordDisclosureAuditCreationData recordDisclosureAuditCreationData, Guid coverSheetUid, Guid sendingProviderUid,
                                                   RecipientTypes recipientType = RecipientTypes.Provider,
                                                   bool disableRecipientSelectionIfSpecified = true, string subject = "", string message = "",
                                                   PartialPrintParams partialPrintParams = null);

        /// <summary>
        /// Cloning resets the default send type unless resetDefaultSendType is passed as false.
        /// </summary>
        ISendableAttachmentDocument CloneDocument(ObjectContext objectContext, ISendDocumentsSendable sendable,
            Guid recipientUid, RecipientTypes recipientType = RecipientTypes.Provider,
            bool disableRecipientSelectionIfSpecified = true, bool resetDefaultSendType = true);
    }
}
