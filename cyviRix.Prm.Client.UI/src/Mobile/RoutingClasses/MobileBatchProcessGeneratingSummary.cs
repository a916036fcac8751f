/*
 * Opens the summary-generation screen for one batch process and starts generation unless a run is
 * already under way. InitData stores the DTO, raises a title change, then fetches the running
 * status. Only when that status is None does it call GenerateSummaryAsync for the current user.
 * Any failure is passed to ExceptionUI. The screen registers no bridge listeners, so the only work
 * it does is what InitData triggers.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    [Mobile("batchProcessGeneratingSummary", "Batch Process Generating Summary", true)]
    public class MobileBatchProcessGeneratingSummary : MobileRoutingBase<MobileBatchProcessUtil.OptionsDto, MobileBatchProcessUtil.BatchProcessDto>
    {
        /// <summary>
        /// Resolved once in the constructor from the dependency service and used for the status
        /// check.
        /// </summary>
        private readonly IPrmBatchProcessClientEndpoint batchProcessClientEndpoint;
        /// <summary>
        /// Null until InitData runs; Title reads the name from it.
        /// </summary>
        protected MobileBatchProcessUtil.BatchProcessDto batchProcessData;

        public MobileBatchProcessGeneratingSummary()
        {
            batchProcessClientEndpoint = ApplicationContext.DependencyService.GetInstance<IPrmBatchProcessClientEndpoint>();
        }

        public override string Title
        {
            get
            {
                if (batchProcessData == null)
                {
                    return "Batch Process Generating Summary";
                }

                return $"Batch Process Generating Summary for {batchProcessData.Name}";
            }
        }
        protected override async void InitData(MobileBatchProcessUtil.BatchProcessDto data)
        {
            batchProcessData = data;
            // Raised after storing the data, so the refreshed title includes the batch process
            // name.
            OnTitleChanged();
            // Both calls are awaited and this method is async void, so any failure is caught and
            // shown here. Generation starts only when the status is None, so an already running
            // job is not started twice.
            try
            {
                RunningStatuses runningStatus = await batchProcessClientEndpoint.GetRunningStatusAsync(data.Id);
                if (runningStatus == RunningStatuses.None)
                {
                    IPrmBatchProcessClientEndpoint batchProcessClientEndpoint = ApplicationContext.DependencyService.GetInstance<IPrmBatchProcessClientEndpoint>();
                    await batchProcessClientEndpoint.GenerateSummaryAsync(data.Id, RuntimeContext.CurrentUserGuid);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }
        }
        protected override void AddBridgeEventListeners()
        {
        }
    }
}
