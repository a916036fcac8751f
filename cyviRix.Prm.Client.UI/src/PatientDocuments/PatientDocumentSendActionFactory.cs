/*
 * Builds the asynchronous send action for the selected batch detail uids. It uses a send service
 * factory and the sendable the caller configured, and a new PatientDocumentSendPerformer does the
 * sending.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;

namespace cyviRix.Prm.Client.UI.PatientDocuments
{
    public class PatientDocumentSendActionFactory
    {
        public static AsyncActionWithProgress CreateForSend(
                    ICollection<Guid> batchProcessDetailUids, ISendDocumentsSendable sendable)
        {
            // The all-uids option follows the sendable: it is set only when the documents are to
            // be saved as a zip file.
            AsyncProgressActionRequest request = new AsyncProgressActionRequest
            {
                ActionContentType = "Patient Documents",
                ActionName = "Send Documents",
                Uids = batchProcessDetailUids,
                ProcessingLabel = "Send Patient Documents",
                FormTitle = "Send Patient Documents",
                IsCloseOnCompletion = true,
                IsPerformActionWithAllUidsEnabled = PerformWithAllUids(sendable)
            };

            SendAttachementDocumentsServiceFactory sendDocumentServicefactory = new SendAttachementDocumentsServiceFactory();
            // The factory is prepared with CreateService, without an object context, before it is
            // handed to the performer.
            sendDocumentServicefactory.CreateService(null, true, null, true);

            AsyncProgressActionPerformer performer = new PatientDocumentSendPerformer(sendDocumentServicefactory, sendable);
            AsyncActionWithProgress sendAction = new
                                AsyncActionWithProgress(request, performer, false);

            return sendAction;
        }

        private static bool PerformWithAllUids(ISendDocumentsSendable sendable)
        {
            // The result is exactly IsSaveAsZipFile.
            if (sendable.IsSaveAsZipFile)
                return true;

            return false;
        }
    }
}
