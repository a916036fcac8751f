/*
 * Wraps an education-form PDF print job in an AsyncActionWithProgress. It fills a progress request
 * with fixed education-form labels, the ids to process and close-on-completion. It pairs that
 * request with a PdfPrintPerformer, which drives the supplied performer actions and print
 * utilities. waitForActionsToComplete defaults to false and is passed straight to the wrapper.
 */
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;
using cyviRix.Prm.Client.UI.Print;

namespace cyviRix.Prm.Client.UI.EduForm
{
    public class EduFormPrintAsyncActionWithProgressFactory
    {
        public static AsyncActionWithProgress Create(Interfaces.IPdfPrintPerformerActions pdfPrintPerformerActions, Interfaces.IPrintUtilities printUtilities, ICollection<System.Guid> uids, bool waitForActionsToComplete = false)
        {
            var asyncProgressActionRequest = new AsyncProgressActionRequest()
            {
                ActionContentType = "Education Forms",
                ActionName = "Print",
                Uids = uids,
                ProcessingLabel = "Printing Education Forms",
                FormTitle = "Print Education Forms",
                IsCloseOnCompletion = true
            };

            AsyncProgressActionPerformer asyncProgressActionPerformer = new PdfPrintPerformer(pdfPrintPerformerActions, printUtilities);

            var asyncActionWithProgress =
                new AsyncActionWithProgress(asyncProgressActionRequest, asyncProgressActionPerformer, waitForActionsToComplete);

            return asyncActionWithProgress;
        }
    }
}
