/*
 * Builds a ready-to-run progress action for exporting patient documents to files. It pairs a
 * request, which holds fixed labels, the given batch-detail uids and the all-uids flag, with a new
 * PatientDocumentExportToFilePerformer.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;

namespace cyviRix.Prm.Client.UI.PatientDocuments
{
    // This class depended on PatientDocumentExportToFilePerformer implementation
    public class PatientDocumentsExportToFileActionFactory
    {
        /// <summary>
        /// isPerformActionWithAllUidsEnabled defaults to false and is copied unchanged into the
        /// request, and the uids collection is stored without being copied.
        /// </summary>
        public static AsyncActionWithProgress CreateForExportToFile(ICollection<Guid> batchProcessDetailUids, bool isPerformActionWithAllUidsEnabled = false)
        {
            // Request
            var request = new AsyncProgressActionRequest
            {
                ActionContentType = "Patient Documents",
                ActionName = "Export to file",
                Uids = batchProcessDetailUids,
                ProcessingLabel = "Exporting Patient Documents to folder",
                FormTitle = "Export Patient Documents",
                IsCloseOnCompletion = true,
                IsPerformActionWithAllUidsEnabled = isPerformActionWithAllUidsEnabled
            };

            // Performer
            var performer = new PatientDocumentExportToFilePerformer();
            var action = new AsyncActionWithProgress(request, performer, false);

            return action;
        }
    }
}
