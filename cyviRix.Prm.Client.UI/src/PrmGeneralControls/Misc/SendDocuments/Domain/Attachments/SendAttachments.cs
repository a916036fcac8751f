/*
 * Drives the sending of a set of attachments. SendDocuments refills the document's attachment
 * list, builds per-patient summaries and dispatches on the model's SendType to one action from
 * sendAttachmentActions. After a successful action it writes disclosure audits for patients that
 * need them and saves the object context once. disclosureReasonCreated records which patients have
 * already been audited in the current call, so single-document paths audit a patient once while
 * multi-document paths may audit the same patient again. Prompting for options is delegated to
 * promptForSendDocumentsParameters and is separate from sending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.Presentation;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal class SendAttachments : ISendAttachments
    {
        readonly ICrossCutting crossCutting;
        /// <summary>
        /// Holds the patient ids that have already received disclosure audits in the current
        /// SendDocuments call, together with the send type used; it is cleared at the start of each
        /// call.
        /// </summary>
        readonly Dictionary<Guid, SendType> disclosureReasonCreated;
        readonly IPromptForSendDocumentsParameters promptForSendDocumentsParameters;
        readonly ISendDocumentsRepositories repositories;
        readonly ISendAttachmentActions sendAttachmentActions;
        /// <summary>
        /// Created once per instance from the repositories and refilled by CreateSummaries on every
        /// send.
        /// </summary>
        readonly SendableAttachmentPatientSummaries sendableAttachmentPatientSummaries;

        public SendAttachments(IPromptForSendDocumentsParameters promptForSendDocumentsParameters, ICrossCutting crossCutting, ISendAttachmentActions sendAttachmentActions, ISendDocumentsRepositories repositories)
        {
            this.promptForSendDocumentsParameters = promptForSendDocumentsParameters;
            this.crossCutting = crossCutting;

            this.sendAttachmentActions = sendAttachmentActions;
            this.repositories = repositories;
            disclosureReasonCreated = new Dictionary<Guid, SendType>();
            sendableAttachmentPatientSummaries = new SendableAttachmentPatientSummaries(repositories);
        }

        public bool GetSendOptions(ObjectContext objectContext, ISendableAttachmentDocument sad, bool requireDisclosureReason, string titleText, bool alwaysPrompt = false)
        {
            return promptForSendDocumentsParameters.Prompt(titleText, requireDisclosureReason, sad, alwaysPrompt);
        }

        public bool SendDocuments(IList<SendableAttachment> sendableAttachments, ISendableAttachmentDocument sad, ObjectContext objectContext)
        {
            // The cursor object lives for the whole send and is disposed when it ends, even when
            // an exception is thrown.
            using (new PrmCursor(crossCutting.ParentForm))
            {
                // Clearing the map makes disclosure tracking per call, so a patient audited in an
                // earlier send is audited again.
                disclosureReasonCreated.Clear();

                // The document's list is emptied and then refilled by the repository from
                // sendableAttachments, so only the passed attachments are sent.
                sad.SendableAttachments.Clear();

                repositories.AttachmentRepository.AddSendableAttachmentsToSendableAttachmentDocument(sad, sendableAttachments);
                // Summaries must exist before dispatch, because the direct email path and the
                // audit steps read the summary and its RecordDisclosureAuditUid.
                sendableAttachmentPatientSummaries.CreateSummaries(objectContext, sendableAttachments);
                SendAllAttachments(sad, objectContext);

                // The only return value is true; per-attachment failures are reported elsewhere
                // and don't change it.
                return true;
            }
        }

        protected virtual void OnError(string errorText, SendableAttachment sendableAttachment)
        {
            // With AbortOnError set, the send stops with an exception. For example, errorText 'Fax
            // failed' with FileName 'scan.pdf' gives 'Fax failed (scan.pdf)'; the group name is
            // used only when the file name is empty.
            if (crossCutting.SendDocumentsConfiguration.AbortOnError)
            {
                var helpfulIdentifer = string.Empty;
                if (sendableAttachment != null)
                {
                    if (!string.IsNullOrEmpty(sendableAttachment.FileName))
                    {
                        helpfulIdentifer = sendableAttachment.FileName;
                    }
                    else if (!string.IsNullOrEmpty(sendableAttachment.AttachmentGroup))
                    {
                        helpfulIdentifer = sendableAttachment.AttachmentGroup;
                    }
                }
                var abortText = errorText;
                if (!string.IsNullOrEmpty(helpfulIdentifer))
                {
                    abortText += " (" + helpfulIdentifer + ")";
                }

                throw new SendDocumentOperationAbortedException(abortText);
            }
            // Without abort, the error goes to the send events with SendType.None, and processing
            // continues.
            crossCutting.SendDocumentEvents.SendAttachmentError(errorText, sendableAttachment, SendType.None);
            
        }

        private void SendAllAttachments(ISendableAttachmentDocument sad, ObjectContext objectContext)
        {
            switch (sad.SendDocumentsModel.SendType)
            {
                case SendType.DirectCommunicationEmail:
                    SendDirectCommunicationEmail(sad, objectContext);
                    break;

                case SendType.Fax:
                    SendFax(sad, objectContext);
                    break;

                case SendType.Print:
                    PrintDocuments(sad, objectContext);
                    break;

                case SendType.SaveToFile:
                    SaveToFile(sad, objectContext);
                    break;

                // Both secure mail variants take the same path here.
                case SendType.SecureMail:
                    SendSecureMessage(sad, objectContext);
                    break;

                case SendType.SecureMailPdf:
                    SendSecureMessage(sad, objectContext);
                    break;

                default:
                    // Any other SendType, including None, throws.
                    throw new NotImplementedException(string.Format("SendDocuments SendType {0} not implemented", sad.SendDocumentsModel.SendType));
            }
        }

        private void SendDirectCommunicationEmail(ISendableAttachmentDocument sad, ObjectContext objectContext)
        {
            var atleastOneSent = false;
            // Attachments are sent one by one over a copy of the list, and a failed attachment
            // doesn't stop the rest.
            foreach (var sendableAttachment in sad.SendableAttachments.ToList())
            {
                var patientSummary = sendableAttachmentPatientSummaries.GetSummary(sendableAttachment.PatientUid);
                // When the patient has no summary, an empty audit id is passed on.
                var recordDisclosureAuditUid = patientSummary != null ? patientSummary.RecordDisclosureAuditUid : Guid.Empty;
                var sent = sendAttachmentActions.DirectEmailAttachmentAction.Send(objectContext, sendableAttachment, sad.SendDocumentsModel.Recipient.Name, sad.SendDocumentsModel, recordDisclosureAuditUid);

                if (sent)
                {
                    CreateDisclosureReasonIfRequired(objectContext, sendableAttachment, sad.SendDocumentsModel);
                    atleastOneSent = true;
                }
            }

            // The context is saved once, and only when at least one attachment went out.
            if (atleastOneSent)
            {
                crossCutting.ObjectContextCreator.SaveObjectContext(objectContext);
            }
        }

        private void SendFax(ISendableAttachmentDocument sad, ObjectContext objectContext)
        {
            // The fax action decides which attachments are included; when none is selected,
            // nothing is faxed, audited or saved.
            var someAttachmentWasSelected = sendAttachmentActions.FaxAttachmentAction.BuildListOfAttachmentIdsToFax(sad.SendableAttachments, sad.SendDocumentsModel.Fax);
            if (!someAttachmentWasSelected)
            {
                return;
            }

            // The document's patient takes priority; otherwise the first attachment's patient is
            // used, and the id stays an empty Guid if neither has one.
            var patientUid = Guid.Empty;

            if (sad.PatientUid != Guid.Empty)
            {
                patientUid = sad.PatientUid;
            }
            else if (sad.SendableAttachments != null && sad.SendableAttachments.Count > 0)
            {
                if (sad.SendableAttachments[0].PatientUid != Guid.Empty)
                {
                    patientUid = sad.SendableAttachments[0].PatientUid;
                }
            }

            sendAttachmentActions.FaxAttachmentAction.Fax(objectContext, sad.SendDocumentsModel.Recipient.Name, patientUid, sad.SendDocumentsModel.Fax, sad.SendDocumentsModel.Message);

            // Audits run for every attachment after the single fax call, but
            // CreateDisclosureReasonIfRequired still skips attachments without WasSent.
            CreateDisclosureReason(objectContext, sad);

            crossCutting.ObjectContextCreator.SaveObjectContext(objectContext);
        }

        private void PrintDocuments(ISendableAttachmentDocument sad, ObjectContext objectContext)
        {
            bool atleastOnePrinted = false;
            var printerSettings = sad.SendDocumentsModel.PrinterSettings;
            // With more than one attachment, each printed document may add an audit even for a
            // patient who has already been audited.
            bool multiDocs = sad.SendableAttachments.Count > 1;
            foreach (var sendableAttachment in sad.SendableAttachments.ToList())
            {
                var printed = sendAttachmentActions.PrintAttachmentAction.Print(objectContext, sendableAttachment, false, printerSettings);
                if (printed)
                {
                    CreateDisclosureReasonForPrinting(objectContext, sendableAttachment, sad, multiDocs);
                    atleastOnePrinted = true;
                }
            }

            if (atleastOnePrinted)
            {
                crossCutting.ObjectContextCreator.SaveObjectContext(objectContext);
            }
        }

        private void SendSecureMessage(ISendableAttachmentDocument attachmentDocument, ObjectContext context)
        {
            var sent = sendAttachmentActions.SecureMessageAttachmentAction.Send(context, attachmentDocument);
            if (sent)
            {
                CreateDisclosureReason(context, attachmentDocument);
                crossCutting.ObjectContextCreator.SaveObjectContext(context);
            }
        }

        private void SaveToFile(ISendableAttachmentDocument sad, ObjectContext objectContext)
        {
            var result = 0;
            // The folder flag picks between the two actions; each returns a count, and only a
            // count above zero triggers audits and a save.
            if (sad.SendDocumentsModel.SaveToFile.SaveToFolder)
            {
                result = sendAttachmentActions.SaveToFolderAttachmentAction.SaveToFolder(objectContext, sad.SendDocumentsModel.SaveToFile.Folder, sad.SendableAttachments, sad.SendDocumentsModel.SaveToFile.OverwriteExistingFiles);
            }
            else
            {
                result = sendAttachmentActions.SaveToFileAttachmentAction.SaveToFile(objectContext, sad.SendDocumentsModel.SaveToFile.FileName, sad.SendDocumentsModel.SaveToFile.Password, sad.SendableAttachments);
            }

            if (result > 0)
            {
                CreateDisclosureReason(objectContext, sad);
                crossCutting.ObjectContextCreator.SaveObjectContext(objectContext);
            }
        }

        void CreateDisclosureReason(ObjectContext context, ISendableAttachmentDocument sad)
        {
            // With multiFiles set, each of several attachments can create its own audit for the
            // same patient.
            var multiFiles = sad.SendableAttachments.Count > 1;
            foreach (var sendableAttachment in sad.SendableAttachments.ToList())
            {
                CreateDisclosureReasonIfRequired(context, sendableAttachment, sad.SendDocumentsModel, sendableAttachment.FileName, multiFiles);
            }
        }

        private void CreateDisclosureReasonForPrinting(ObjectContext context, SendableAttachment satt, ISendableAttachmentDocument sad, bool multiDocuments = false)
        {
            CreateDisclosureReasonIfRequired(context, satt, sad.SendDocumentsModel, satt.FileName, multiDocuments);
        }

        private void CreateDisclosureReasonIfRequired(ObjectContext context, SendableAttachment sendableAttachment, ISendDocumentsModel sendDocumentsModel, string documentName, bool multiDocuments = false)
        {
            var patientUid = sendableAttachment.PatientUid;
            // Skips when disclosure reasons aren't required, when the patient id is empty, when
            // the patient was already audited in a single-document send, or when the attachment
            // isn't marked as sent.
            if (!OkToCreateDisclosureReason(patientUid, multiDocuments) || !sendableAttachment.WasSent)
            {
                return;
            }

            var summary = this.sendableAttachmentPatientSummaries.GetSummary(sendableAttachment.PatientUid);

            repositories.Audit.CreateAudits(context, sendableAttachment, sendDocumentsModel, summary, multiDocuments);
            // With multiDocuments true, the same patient can pass the check again, so the key is
            // checked before Add to avoid a duplicate-key exception.
            if (!disclosureReasonCreated.ContainsKey(patientUid))
            {
                disclosureReasonCreated.Add(patientUid, sendDocumentsModel.SendType);
            }
        }

        /// <summary>
        /// Single-document variant, used by the direct email path.
        /// </summary>
        private void CreateDisclosureReasonIfRequired(ObjectContext context, SendableAttachment sendableAttachment, ISendDocumentsModel sendDocumentsModel)
        {
            var patientUid = sendableAttachment.PatientUid;
            if (!OkToCreateDisclosureReason(patientUid, false) || !sendableAttachment.WasSent)
            {
                return;
            }

            var summary = this.sendableAttachmentPatientSummaries.GetSummary(sendableAttachment.PatientUid);

            repositories.Audit.CreateAudits(context, sendableAttachment, sendDocumentsModel, summary);
            // Add can't hit a duplicate here, because OkToCreateDisclosureReason called with false
            // has already returned early for any patient in the map.
            disclosureReasonCreated.Add(patientUid, sendDocumentsModel.SendType);
        }

        private bool OkToCreateDisclosureReason(Guid patientUid, bool allowMultipleDisclosures = false)
        {
            if (!crossCutting.SendDocumentsConfiguration.RequireDisclosureReason || patientUid == Guid.Empty)
            {
                return false;
            }

            // Example: a patient already in the map gives false when allowMultipleDisclosures is
            // false and true when it is true; a patient not yet in the map always gives true.
            return !disclosureReasonCreated.ContainsKey(patientUid)  || allowMultipleDisclosures;
        }
    }
}
