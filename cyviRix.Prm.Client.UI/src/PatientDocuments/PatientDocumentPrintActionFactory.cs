/*
 * Builds the asynchronous print action for a set of batch detail uids, pairing a progress request
 * with a new PatientDocumentPrintPerformer that handles each uid.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;

namespace cyviRix.Prm.Client.UI.PatientDocuments
{
    public class PatientDocumentPrintActionFactory
    {
        public static AsyncActionWithProgress CreateForPrint(ICollection<Guid> batchProcessDetailUids)
        {

            // The labels fill the progress form, and IsCloseOnCompletion asks for the form to
            // close once the run ends.
            AsyncProgressActionRequest request = new AsyncProgressActionRequest
            {
                ActionContentType = "Patient Documents",
                ActionName = "Print",
                Uids = batchProcessDetailUids,
                ProcessingLabel = "Printing Patient Documents",
                FormTitle = "Print Patient Documents",
                IsCloseOnCompletion = true
            };

            AsyncProgressActionPerformer performer = new PatientDocumentPrintPerformer();
            AsyncActionWithProgress printAction = new
                                AsyncActionWithProgress(request, performer, false);

            return printAction;
        }
    }
}
