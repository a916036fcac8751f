/*
 * Runs a batch action over a request's items behind a modal progress form. Perform fails early
 * when there are no items, then lets the performer veto the run through PerformBeforeStart. Only
 * then does it show the form on a background task.
 */
using System.Linq;
using System.Threading.Tasks;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress
{
    public class AsyncActionWithProgressGeneric<T>
    {
        private readonly bool waitForActionsToComplete;
        private AsyncProgressActionRequestGeneric<T> ActionRequest { get; set; }
        private AsyncProgressActionPerformerGeneric<T> ActionPerformer { get; set; }

        public AsyncActionWithProgressGeneric(AsyncProgressActionRequestGeneric<T> actionRequest, AsyncProgressActionPerformerGeneric<T> actionPerformer, bool waitForActionsToComplete = false)
        {
            ActionRequest = actionRequest;
            this.waitForActionsToComplete = waitForActionsToComplete;
            ActionPerformer = actionPerformer;
        }

        public ActionResult Perform()
        {
            // Count() enumerates Items once and throws if Items is null.
            int totalCount = ActionRequest.Items.Count();
            if (totalCount == 0)
            {
                // Here an empty request is a failure, not a no-op success.
                return new ActionResult() { IsSuccess = false, ResultMessage = "No " + ActionRequest.ActionContentType + " to process." };
            }

            ActionResult beforePerformResult = ActionPerformer.PerformBeforeStart();
            if (beforePerformResult.IsCanceled || !beforePerformResult.IsSuccess)
            {
                return beforePerformResult;
            }

            // The success returned below only means the form was started. Unless
            // waitForActionsToComplete is set, the caller continues while the dialog is still
            // open.
            Task action = OpenProgressForm(totalCount, ActionRequest, ActionPerformer);
            if (waitForActionsToComplete)
            {
                // Blocks the calling thread until ShowDialog returns, meaning the form has closed.
                action.Wait();
            }

            return new ActionResult
            {
                IsSuccess = true
            };
        }

        /// <summary>
        /// Runs the dialog inside Task.Run so ShowDialog does not block the caller. The form is
        /// disposed once it closes, and the task result is success whatever the individual items
        /// returned.
        /// </summary>
        private Task<ActionResult> OpenProgressForm(int totalCount, AsyncProgressActionRequestGeneric<T> actionRequest, AsyncProgressActionPerformerGeneric<T> actionPerformer)
        {
            return Task.Run(() =>
            {
                using (
                    var form = new FormAsyncProgressActionGeneric<T>(totalCount, actionRequest, actionPerformer)
                    {
                        CloseOnCompletion = actionRequest.IsCloseOnCompletion
                    })
                {
                    form.ShowDialog();
                    return new ActionResult { IsSuccess = true };
                }
            });
        }
    }
}
