/*
 * Disposable service contract for sending attachment documents. Sendables are created or cloned,
 * send options are gathered for them, and documents are sent either from attachment group Guids or
 * from a patient Guid with a prepared attachment list. Failures surface through LastError and the
 * ErrorIssued event.
 */
using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service
{
    public interface ISendAttachmentDocumentsService : IDisposable
    {
        /// <summary>
        /// The first two overloads differ only by coverSheetUid. A call passing a recipient Guid,
        /// audit data and one more Guid can bind only to the second overload. A call passing a
        /// fourth Guid can bind only to this one, since the second overload expects a
        /// RecipientTypes there.
        /// </summary>
        ISendDocumentsSendable CreateSendable(Guid recipientUid,
                                              RecordDisclosureAuditCreationData recordDisclosureAuditCreationData, Guid coverSheetUid, Guid sendingProviderUid,
                                              RecipientTypes recipientType = RecipientTypes.Provider,
                                              bool disableRecipientSelectionIfSpecified = true, string subject = "", string message = "",
                                              cyviRix.Prm.Client.Interfaces.Mobile.PartialPrintParams partialPrintParams = null);

        ISendDocumentsSendable CreateSendable(Guid recipientUid,
               RecordDisclosureAuditCreationData recordDisclosureAuditCreationData, Guid sendingProviderUid,
               RecipientTypes recipientType = RecipientTypes.Provider,
               bool disableRecipientSelectionIfSpecified = true, string subject = "", string message = "",
               PartialPrintParams partialPrintParams = null);

        ISendDocumentsSendable CreateSendable();

        /// <summary>
        /// By default the recipient is a provider, recipient selection is disabled if one is
        /// specified, and the default send type is reset.
        /// </summary>
        ISendDocumentsSendable CloneSendable(ISendDocumentsSendable sendable, Guid recipientUid,
            RecipientTypes recipientType = RecipientTypes.Provider, bool disableRecipientSelectionIfSpecified = true,
            bool resetDefaultSendType = true);

        bool GetSendOptions(ISendDocumentsSendable sendable, string titleText = "Send Attachment Send options",
            bool alwaysPrompt = false);

        /// <summary>
        /// Takes the same parameters and the same default title as GetSendOptions.
        /// </summary>
        bool GetSendOptionsForReports(ISendDocumentsSendable sendable, string titleText = "Send Attachment Send options",
            bool alwaysPrompt = false);

        ISendDocumentsSendable GetSendOptionsResults { get; }

        string LastError { get; }

        /// <summary>
        /// The attachment groups here take the form that
        /// IAttachmentRepository.CreateSendableAttachmentsFromRelAttachmentGroup turns into a
        /// patient Guid and sendable attachments, the inputs of the next overload.
        /// </summary>
        bool SendDocuments(ISendDocumentsSendable sendable, IEnumerable<Guid> relAttachmentGroups);

        bool SendDocuments(ISendDocumentsSendable sendable, Guid patientUid,
                           IList<SendableAttachment> sendableAttachments);

        /// <summary>
        /// Raised with a SendAttachmentErrorMessage, as defined by the delegate below.
        /// </summary>
        event SendAttachmentDocumentsServiceErrorHandler ErrorIssued;
    }

    /// <summary>
    /// This delegate, the one after it and SendAttachmentsErrorHandler share one signature but are
    /// distinct types. An instance of one cannot be assigned to another without wrapping, though
    /// one method can back all three.
    /// </summary>
    public delegate void SendAttachmentDocumentsServiceErrorHandler(SendAttachmentErrorMessage e);

    public delegate void SendDocumentManagementDocumentsErrorHandler(SendAttachmentErrorMessage e);
}
