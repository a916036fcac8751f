/*
 * Puts a sendable-document factory, a send-options and sending component, and a repository behind
 * one service that holds an ObjectContext and disposes it. Callers first create or clone a
 * sendable. They then call GetSendOptions or GetSendOptionsForReports, which record it as the
 * latest sendable. Finally they pass it to SendDocuments with either attachment-group Guids or
 * ready-made attachments. Errors reach callers through LastError and the ErrorIssued event. Caught
 * aborts are raised again as a SendAttachmentErrorMessage. Messages published on the shared event
 * aggregator are forwarded to ErrorIssued because the constructor subscribes to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.Data;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.Client.UI.Report;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service
{
    /// <summary>
    /// Facade for sending documents. Provides a method to specify options, and a method to 
    /// actually send the documents based on the option that was specified.
    /// </summary>
    internal class SendAttachmentDocumentsService : ISendAttachmentDocumentsService, IDisposable
    {
        readonly ICrossCutting crossCutting;
        readonly ISendDocumentsRepositories repositories;
        readonly ISendAttachments sendAttachments;
        readonly ISendableAttachmentDocumentFactory sendableAttachmentDocumentFactory;
        /// <summary>
        /// Passed to every factory, repository and send call. Dispose disposes it and sets it to
        /// null, so any call made after disposal passes null.
        /// </summary>
        private ObjectContext objectContext;

        bool disposed;
        /// <summary>
        /// Reset to empty by the options and send methods. It is set when a send finds no
        /// attachments, when a send aborts, or when an aggregator error arrives with no ErrorIssued
        /// subscriber.
        /// </summary>
        private string lastError;
        /// <summary>
        /// Set by both GetSendOptions variants before the options component runs, so it keeps the
        /// sendable even when that call returns false. It stays null if the last argument was not
        /// an ISendableAttachmentDocument.
        /// </summary>
        private ISendableAttachmentDocument latestSendDocumentsSendable;

        /// <summary>
        /// Error Callback
        /// </summary>
        public event SendAttachmentDocumentsServiceErrorHandler ErrorIssued;

        /// <summary>
        /// Constructor
        /// </summary>
        public SendAttachmentDocumentsService(
            ICrossCutting crossCutting,
            ISendableAttachmentDocumentFactory sendableAttachmentDocumentFactory,
            ISendAttachments sendAttachments,
            ISendDocumentsRepositories repositories,
            ObjectContext objectContext)
        {
            this.crossCutting = crossCutting;
            this.sendableAttachmentDocumentFactory = sendableAttachmentDocumentFactory;
            this.sendAttachments = sendAttachments;
            this.repositories = repositories;
            this.objectContext = objectContext;

            // Subscription is by message type, so every SendAttachmentErrorMessage published on
            // crossCutting's aggregator is routed to OnErrorCallback. crossCutting and its
            // SendDocumentEvents must already be non-null here.
            SubscribeEventHandler();
        }

        #region  ISendAttachmentDocumentsService Members

        /// <summary>
        /// Returns the last sendable asked for
        /// </summary>
        public ISendDocumentsSendable GetSendOptionsResults
        {
            get
            {
                // Returns the stored sendable without running the options component again. It is
                // null before any GetSendOptions call.
                return latestSendDocumentsSendable;
            }
        }

        /// <summary>
        /// Returns the error message associated with the last operation if any
        /// </summary>
        public string LastError
        {
            get { return lastError; }
        }

        /// <summary>
        /// Clones the sendable for the given recipient
        /// </summary>
        /// <param name="sendable"></param>
        /// <param name="recipientUid"></param>
        /// <param name="recipientType"></param>
        /// <param name="disableRecipientSelectionIfSpecified"></param>
        /// <param name="resetDefaultSendType"></param>
        /// <returns></returns>
        public ISendDocumentsSendable CloneSendable(
            ISendDocumentsSendable sendable,
            Guid recipientUid,
            RecipientTypes recipientType = RecipientTypes.Provider,
            bool disableRecipientSelectionIfSpecified = true,
            bool resetDefaultSendType = true)
        {
            // Only the null check happens here. The copy itself, including how the recipient and
            // send type are reset, is made by the factory using this service's ObjectContext.
            if (sendable == null) { throw new ArgumentNullException("sendable"); }

            return sendableAttachmentDocumentFactory.CloneDocument(
                objectContext,
                sendable,
                recipientUid,
                recipientType,
                disableRecipientSelectionIfSpecified,
                resetDefaultSendType);
        }

        public ISendDocumentsSendable CreateSendable(
            Guid recipientUid,
            RecordDisclosureAuditCreationData recordDisclosureAuditCreationData,
            Guid coverSheetUid, Guid sendingProviderUid,
            RecipientTypes recipientType = RecipientTypes.Provider,
            bool disableRecipientSelectionIfSpecified = true, 
            string subject = "", 
            string message = "",
            PartialPrintParams partialPrintParams = null)
        {
            // Forwards every argument unchanged together with the service's ObjectContext.
            return sendableAttachmentDocumentFactory.CreateDocument(
                objectContext,
                recipientUid,
                recordDisclosureAuditCreationData,
                coverSheetUid,
                sendingProviderUid,
                recipientType,
                disableRecipientSelectionIfSpecified,
                subject,
                message,
                partialPrintParams);
        }

        public ISendDocumentsSendable CreateSendable(
            Guid recipientUid,
            RecordDisclosureAuditCreationData recordDisclosureAuditCreationData,
            Guid sendingProviderUid,
            RecipientTypes recipientType = RecipientTypes.Provider,
            bool disableRecipientSelectionIfSpecified = true, 
            string subject = "", 
            string message = "",
            PartialPrintParams partialPrintParams = null)
        {
            // Identical to the overload above except that Guid.Empty is passed as coverSheetUid.
            return sendableAttachmentDocumentFactory.CreateDocument(
                objectContext,
                recipientUid,
                recordDisclosureAuditCreationData,
                Guid.Empty,
                sendingProviderUid,
                recipientType,
                disableRecipientSelectionIfSpecified,
                subject,
                message,
                partialPrintParams);
        }
        public ISendDocumentsSendable CreateSendable()
        {
            // Builds a blank sendable with a fresh audit data object. Recipient, cover sheet and
            // sending provider are Guid.Empty, the recipient type is None, and there is no
            // subject, message or partial-print parameters. SendReportDocument relies on this
            // overload.
            var recordDisclosureAuditCreationData = new PRMRecordDisclosureAuditCreationData();

            return sendableAttachmentDocumentFactory.CreateDocument(
                objectContext,
                Guid.Empty,
                recordDisclosureAuditCreationData,
                Guid.Empty,
                Guid.Empty,
                RecipientTypes.None,
                true,
                "", "",
                null);
        }

        /// <summary>
        /// Disposer method
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) disposes the ObjectContext. The disposed flag makes repeat calls do
            // nothing.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Asks the user for the send options they want to use.
        /// </summary>
        /// <param name="sendable"></param>
        /// <param name="titleText"></param>
        /// <param name="alwaysPrompt"></param>
        /// <returns></returns>
        public bool GetSendOptions(ISendDocumentsSendable sendable,
                                   string titleText = "Send Attachment Send options",
                                   bool alwaysPrompt = false)
        {
            // Clearing first means a failed cast leaves no stale sendable from an earlier call.
            latestSendDocumentsSendable = null;
            lastError = "";

            latestSendDocumentsSendable = sendable as ISendableAttachmentDocument;
            if (latestSendDocumentsSendable == null) { throw new ArgumentException("sendable"); }

            // The result of the options component is returned as is. The true flag is the only
            // difference from GetSendOptionsForReports.
            return sendAttachments.GetSendOptions(objectContext, latestSendDocumentsSendable, true, titleText, alwaysPrompt);
        }

        /// <summary>
        /// Version of GetSendOptions for Attachment/Images tab - Reports tab. Simply Print or Save As.
        /// </summary>
        /// <param name="sendable"></param>
        /// <param name="titleText"></param>
        /// <param name="alwaysPrompt"></param>
        /// <returns>
        /// Returns false if the user pressed cancel on the form
        /// </returns>
        public bool GetSendOptionsForReports(ISendDocumentsSendable sendable,
                                   string titleText = "Send Attachment Send options",
                                   bool alwaysPrompt = false)
        {
            latestSendDocumentsSendable = null;
            lastError = "";

            latestSendDocumentsSendable = sendable as ISendableAttachmentDocument;
            if (latestSendDocumentsSendable == null) { throw new ArgumentException("sendable"); }

            // Passes false where GetSendOptions passes true; otherwise the two methods behave the
            // same.
            return sendAttachments.GetSendOptions(objectContext, latestSendDocumentsSendable, false, titleText, alwaysPrompt);
        }

        /// <summary>
        /// Saves or Sends the documents
        /// </summary>
        /// <param name="sendable">Result from GetSendOptions</param>
        /// <param name="relAttachmentGroups">List of Guids identifying the RelAttachmentGroups</param>
        /// <returns></returns>
        public bool SendDocuments(ISendDocumentsSendable sendable, IEnumerable<Guid> relAttachmentGroups)
        {
            lastError = "";
            Guid patientUid;

            // An unsupported sendable type is thrown to the caller rather than stored in
            // LastError, because this check sits outside the try block below.
            ISendableAttachmentDocument sad = sendable as ISendableAttachmentDocument;
            if (sad == null)
            {
                SendDocumentOperationAbortedException ex =
                    new SendDocumentOperationAbortedException("SendDocuments requires an instance of ISendableAttachmentDocument.");
                throw ex;
            }

            // The repository turns the group Guids into attachments and reports the patient Uid
            // through the out parameter. That Uid is written onto the sendable before sending.
            IList<SendableAttachment> sendableAttachments = repositories.AttachmentRepository.CreateSendableAttachmentsFromRelAttachmentGroup(objectContext, relAttachmentGroups, out patientUid);
            // Nothing is sent and no event is raised for a null or empty list. Only LastError
            // explains the false result.
            if (sendableAttachments == null || sendableAttachments.Count == 0)
            {
                lastError = "No documents to process, empty list of attachments.";
                return false;
            }

            try
            {
                sad.PatientUid = patientUid;
                return sendAttachments.SendDocuments(sendableAttachments, sad, objectContext);
            }
            catch (SendDocumentOperationAbortedException ex)
            {
                // An abort is reported in LastError and, when ErrorIssued has a subscriber, also
                // as a new message that carries only the text. Other exception types propagate to
                // the caller.
                lastError = ex.Message;
                PropagateLastError();
            }

            // Reached only after a caught abort; otherwise the send component's own result was
            // already returned.
            return false;
        }

        public bool SendDocuments(
            ISendDocumentsSendable sendable,
            Guid patientUid,
            IList<SendableAttachment> sendableAttachments)
        {
            lastError = "";

            // Unlike the Guid overload, the empty check comes before the type check, so an empty
            // list returns false even for an unsupported sendable.
            if (sendableAttachments == null || sendableAttachments.Count == 0)
            {
                lastError = "No documents to process, empty list of attachments.";
                return false;
            }

            ISendableAttachmentDocument sad = sendable as ISendableAttachmentDocument;
            if (sad == null)
            {
                SendDocumentOperationAbortedException ex =
                    new SendDocumentOperationAbortedException("SendDocuments requires an instance of ISendableAttachmentDocument.");
                throw ex;
            }

            // Set from the caller's argument instead of a repository lookup; SendReportDocument
            // passes Guid.Empty here.
            sad.PatientUid = patientUid;

            try
            {
                return sendAttachments.SendDocuments(sendableAttachments, sad, objectContext);
            }
            catch (SendDocumentOperationAbortedException ex)
            {
                lastError = ex.Message;
                PropagateLastError();
            }

            return false;
        }

        #endregion

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes disposal run once. With disposing false, nothing is released, but the
            // object is still marked as disposed.
            if (disposed) { return; }

            if (disposing)
            {
                if (objectContext != null) { objectContext.Dispose(); }
                objectContext = null;
            }

            disposed = true;
        }

        protected virtual void OnErrorCallback(SendAttachmentErrorMessage e)
        {
            // Copying the delegate to a local keeps the null check and the call consistent if the
            // last handler unsubscribes in between.
            var handler = ErrorIssued;
            if (handler != null)
            {
                handler(e);
            }
            else
            {
                // With no ErrorIssued subscriber, the aggregator's error text is kept as LastError
                // so it is not lost. The message's attachment and send-type fields are dropped.
                lastError = e.ErrorText;
            }
        }

        private void PropagateLastError()
        {
            // Unlike OnErrorCallback, nothing is stored when there is no subscriber, because
            // lastError already holds the text.
            var handler = ErrorIssued;
            if (handler != null)
            {
                // The message carries only ErrorText. AttachmentUid, file fields and SendType keep
                // their default values, since only lastError is available here.
                SendAttachmentErrorMessage errorMessage = new SendAttachmentErrorMessage(lastError);
                handler(errorMessage);
            }
        }

        private void SubscribeEventHandler()
        {
            crossCutting.SendDocumentEvents.EventAggregator
                .Subscribe<SendAttachmentErrorMessage>(OnErrorCallback);
        }

    }
}
