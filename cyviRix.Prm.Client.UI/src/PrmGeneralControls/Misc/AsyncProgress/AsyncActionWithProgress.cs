using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress
{
    /// <summary>
    /// Runs one performer over a request's uids behind a modal progress dialog shown from a
    /// background task (the uid form of AsyncActionWithProgressGeneric).
    /// </summary>
    public class AsyncActionWithProgress
    {
        private readonly bool waitForActionsToComplete;
        private AsyncProgressActionRequest ActionRequest { get; set; }
        private IAsyncProgressActionPerformer ActionPerformer { get; set; }

        public AsyncActionWithProgress(AsyncProgressActionRequest actionRequest, IAsyncProgressActionPerformer actionPerformer, bool waitForActionsToComplete = false)
        {
            ActionRequest = actionRequest;
            ActionPerformer = actionPerformer;
            this.waitForActionsToComplete = waitForActionsToComplete;
        }

        public ActionResult Perform()
        {
            int totalCount = ActionRequest.Uids == null ? 0 : ActionRequest.Uids.Count;
            if (totalCount == 0)
            {
                return new ActionResult() { IsSuccess = false, ResultMessage = "No " + ActionRequest.ActionContentType + " to process." };
            }

            ActionResult beforePerformResult = ActionPerformer.PerformBeforeStart();
            if (beforePerformResult.IsCanceled || !beforePerformResult.IsSuccess)
            {
                return beforePerformResult;
            }

            var request = new AsyncProgressActionRequestGeneric<Guid>
            {
                ActionContentType = ActionRequest.ActionContentType,
                ActionName = ActionRequest.ActionName,
                Items = ActionRequest.Uids,
                FormTitle = ActionRequest.FormTitle,
                ProcessingLabel = ActionRequest.ProcessingLabel,
                IsCloseOnCompletion = ActionRequest.IsCloseOnCompletion,
                IsPerformActionWithAllUidsEnabled = ActionRequest.IsPerformActionWithAllUidsEnabled
            };
            var performer = new UidPerformer(ActionRequest, ActionPerformer);

            Task action = Task.Run(() =>
            {
                using (var form = new FormAsyncProgressActionGeneric<Guid>(totalCount, request, performer)
                {
                    CloseOnCompletion = request.IsCloseOnCompletion
                })
                {
                    form.ShowDialog();
                }
            });
            if (waitForActionsToComplete)
            {
                action.Wait();
            }

            return new ActionResult { IsSuccess = true };
        }

        /// <summary>
        /// Hands the dialog's per-item calls to the uid performer with the original request.
        /// </summary>
        private class UidPerformer : IAsyncProgressActionPerformerGeneric<Guid>
        {
            private readonly AsyncProgressActionRequest request;
            private readonly IAsyncProgressActionPerformer performer;

            public UidPerformer(AsyncProgressActionRequest request, IAsyncProgressActionPerformer performer)
            {
                this.request = request;
                this.performer = performer;
            }

            public ActionResult Perform(AsyncProgressActionRequestGeneric<Guid> actionRequest, Guid item) { return performer.Perform(request, item); }
            public void PerformActionWithAllUids(AsyncProgressActionRequestGeneric<Guid> actionRequest) { performer.PerformActionWithAllUids(request); }
            public ActionResult PerformBeforeStart() { return performer.PerformBeforeStart(); }
            public void PerformOnAllCompleted(ObjectContext objectContext, IEnumerable<Guid> items) { performer.PerformOnAllCompleted(objectContext, new List<Guid>(items)); }
            public void PerformOnActionCompleted(Guid item) { performer.PerformOnActionCompleted(item); }
            public void PerformOnActionFailed(Guid item, ActionResult actionRequest) { performer.PerformOnActionFailed(item, actionRequest); }
            public void ReleaseResources() { performer.ReleaseResources(); }
        }
    }
}
