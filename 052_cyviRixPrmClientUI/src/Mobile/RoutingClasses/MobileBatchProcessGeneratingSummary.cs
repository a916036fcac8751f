using cyviRix.Prm.Client.Data;
using cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    /// <summary>
    /// Screen that triggers summary generation for a batch when it is not already running.
    /// </summary>
    [Mobile("batchProcessGeneratingSummary", "Batch Process Generating Summary", true)]
    public class MobileBatchProcessGeneratingSummary : MobileRoutingBase<MobileBatchProcessUtil.OptionsDto, MobileBatchProcessUtil.BatchProcessDto>
    {
        private readonly IPrmBatchProcessClientEndpoint batchProcessClientEndpoint;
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
        /// <summary>
        /// Stores the batch before raising the title change so the title includes the batch name.
        /// </summary>
        protected override void InitData(MobileBatchProcessUtil.BatchProcessDto data)
        {
            batchProcessData = data;
            OnTitleChanged();
            // Runs on a background continuation; t.Result rethrows if the status call failed, and
            // generation starts only when the status is None, so an already running job is not
            // started twice.
            batchProcessClientEndpoint.GetRunningStatusAsync(data.Id).ContinueWith(t =>
            {
                if (t.Result == RunningStatuses.None)
                {
                    IPrmBatchProcessClientEndpoint batchProcessClientEndpoint = ApplicationContext.DependencyService.GetInstance<IPrmBatchProcessClientEndpoint>();
                    // Fire and forget: the returned task is not awaited, so failures here are not
                    // surfaced to this screen.
                    batchProcessClientEndpoint.GenerateSummaryAsync(data.Id, RuntimeContext.CurrentUserGuid);
                }
            });
        }
        protected override void AddBridgeEventListeners()
        {
        }
    }
}
