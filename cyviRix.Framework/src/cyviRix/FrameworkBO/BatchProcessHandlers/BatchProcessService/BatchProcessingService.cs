using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Framework.Activation;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;

namespace cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService
{
    /// <summary>
    /// Runs batch processes. A batch's handler is the class its batch process type's ProcessAQN names
    /// (IBatchProcessHandlers). The summary and the details are generated on background tasks: the caller does not
    /// wait, and a failure is recorded on the batch (Status Error, Error the message). The run itself is recorded on
    /// the batch row (RunMode, RunStartDateTime, RunApplicationServer, RunStatus, RunCurrentItem of RunTotalItems),
    /// so every process that shares the database sees it; a detail generation of this process can be cancelled.
    /// </summary>
    public class BatchProcessingService : IBatchProcessingService
    {
        private const string ApplicationComponent = "BatchProcessingService";

        /// <summary>The detail generations this process runs, by batch process.</summary>
        private static readonly ConcurrentDictionary<Guid, CancellationTokenSource> runningDetails = new ConcurrentDictionary<Guid, CancellationTokenSource>();

        private static readonly ILog log = cyviRix.Framework.Util.Logging.GetLogger("BatchProcessingService");

        /// <summary>
        /// A batch of an active type can be made while fewer of its batches run than the type's MaxConcurrency
        /// (none set: no limit).
        /// </summary>
        public bool CanCreateNew(IDBContext dBContext, Guid batchProcessTypeUid)
        {
            using (ObjectContext oc = dBContext.GetObjectContext(ApplicationComponent, true))
            {
                ListBatchProcessType type = new ListBatchProcessTypeFactory(oc).FindObject(batchProcessTypeUid);
                if (type == null || type.Inactive)
                    return false;
                if (type.MaxConcurrency <= 0)
                    return true;
                int running = new BatchProcessFactory(oc).Find("BatchProcessTypeUid = {0} AND RunMode != {1}", batchProcessTypeUid, BatchProcess.RunModes.NotRunning).Count;
                return running < type.MaxConcurrency;
            }
        }

        /// <summary>
        /// Asks this process's detail generation of the batch to stop after the detail it is on; nothing when none
        /// runs here.
        /// </summary>
        public void Cancel(PRMServerContext prmServerContext, Guid batchProcessUid)
        {
            CancellationTokenSource cancel;
            if (runningDetails.TryGetValue(batchProcessUid, out cancel))
                cancel.Cancel();
        }

        /// <summary>
        /// Removes the batch, its details and what its handler made for it, and audits it under the user and
        /// workstation. A running detail generation of this process is stopped first.
        /// </summary>
        public void DeleteBatchProcess(PRMServerContext prmServerContext, Guid batchProcessUid, Guid userUid, string workstationName)
        {
            StopDetail(batchProcessUid);
            using (ObjectContext oc = prmServerContext.PrmDatabase.GetObjectContext(ApplicationComponent, true))
            {
                BatchProcess batchProcess = BatchProcess.LoadBatchProcessAndType(oc, batchProcessUid);
                if (batchProcess == null)
                    return;
                batchProcess.RunMode = BatchProcess.RunModes.Deleting;
                oc.SaveChanges();

                string name = batchProcess.Name;
                IBatchProcessHandlers handler = HandlerOrNull(batchProcess.BatchProcessType);
                if (handler != null)
                    handler.DeleteBatchProcessTypeSpecificData(batchProcess);
                foreach (BatchProcessDetail detail in new BatchProcessDetailFactory(oc).Find("BatchProcessUid = {0}", batchProcessUid).ToList())
                    detail.Delete();
                batchProcess.Delete();
                oc.SaveChanges();

                WorkflowLog audit = WorkflowLog.Create("Delete Batch Process");
                audit.Add(string.Format("Batch Process: {0} ({1})", name, batchProcessUid), true);
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(oc, new WorkflowAuditWriteArgs
                {
                    WorkflowDescription = "Delete Batch Process",
                    WorkflowLog = audit,
                    UseWorkflowDescriptionAsProvided = true,
                    AuditAttributes = new WorkflowAuditAttributes { UserPersonUid = userUid, Workstation = workstationName }
                });
            }
        }

        /// <summary>
        /// Starts generating the batch's details on a background task and returns: the handler makes the details,
        /// then each detail not yet generated (no detail XML, no error) is generated in turn, counting the batch's
        /// RunCurrentItem up to RunTotalItems, until all are done or the run is cancelled. Once all are done the
        /// handler completes the batch and sets its status. Nothing starts while the batch runs.
        /// </summary>
        public void GenerateDetail(PRMServerContext prmServerContext, Guid batchProcessUid)
        {
            CancellationTokenSource cancel = new CancellationTokenSource();
            if (!runningDetails.TryAdd(batchProcessUid, cancel))
                return;
            Task.Run(() =>
            {
                try
                {
                    RunDetail(prmServerContext, batchProcessUid, cancel.Token);
                }
                finally
                {
                    runningDetails.TryRemove(batchProcessUid, out cancel);
                }
            });
        }

        /// <summary>
        /// Starts generating the batch's summary on a background task and returns. Once the handler made the
        /// summary, a batch that starts its details by itself (AutoStartDetail) goes on to them.
        /// </summary>
        public void GenerateSummary(PRMServerContext prmServerContext, Guid batchProcessUid, Guid userUid)
        {
            Task.Run(() => RunSummary(prmServerContext, batchProcessUid, userUid));
        }

        public BatchProcessServiceRunningStatus GetGenerateDetailPercent(PRMServerContext prmServerContext, Guid batchProcessUid)
        {
            using (ObjectContext oc = prmServerContext.PrmDatabase.GetObjectContext(ApplicationComponent, true))
            {
                BatchProcess batchProcess = new BatchProcessFactory(oc).FindObject(batchProcessUid);
                int percent = 0;
                if (batchProcess != null && batchProcess.RunTotalItemsNull > 0)
                    percent = (batchProcess.RunCurrentItemNull ?? 0) * 100 / batchProcess.RunTotalItems;
                return new BatchProcessServiceRunningStatus { Percent = percent, Status = RunningStatus(batchProcess) };
            }
        }

        /// <summary>The server running the batch; empty when it does not run.</summary>
        public string GetRunningApplicationServer(PRMServerContext prmServerContext, Guid batchProcessUid)
        {
            using (ObjectContext oc = prmServerContext.PrmDatabase.GetObjectContext(ApplicationComponent, true))
            {
                BatchProcess batchProcess = new BatchProcessFactory(oc).FindObject(batchProcessUid);
                return batchProcess == null || batchProcess.RunMode == BatchProcess.RunModes.NotRunning ? string.Empty : batchProcess.RunApplicationServer ?? string.Empty;
            }
        }

        public RunningStatuses GetRunningStatus(PRMServerContext prmServerContext, Guid batchProcessUid)
        {
            using (ObjectContext oc = prmServerContext.PrmDatabase.GetObjectContext(ApplicationComponent, true))
            {
                return RunningStatus(new BatchProcessFactory(oc).FindObject(batchProcessUid));
            }
        }

        /// <summary>
        /// The handler's preview of the summary a batch of the type would have with the parameters.
        /// </summary>
        public BatchProcessPreviewSummaryResult PreviewGenerateSummary(PRMServerContext prmServerContext, Guid batchProcessTypeUid, string parametersAsXml, Guid userUid)
        {
            using (ObjectContext oc = prmServerContext.PrmDatabase.GetObjectContext(ApplicationComponent, true))
            {
                ListBatchProcessType type = new ListBatchProcessTypeFactory(oc).FindObject(batchProcessTypeUid);
                return Handler(type).PreviewGenerateSummary(type, parametersAsXml, userUid, CancellationToken.None) as BatchProcessPreviewSummaryResult;
            }
        }

        /// <summary>
        /// Takes the batch back to not started: a running detail generation of this process is stopped, the results
        /// of the batch and of its details are removed, and its error and run are cleared.
        /// </summary>
        public void ResetBatchProcess(PRMServerContext prmServerContext, Guid batchProcessUid)
        {
            StopDetail(batchProcessUid);
            using (ObjectContext oc = prmServerContext.PrmDatabase.GetObjectContext(ApplicationComponent, true))
            {
                BatchProcess batchProcess = new BatchProcessFactory(oc).FindObject(batchProcessUid);
                if (batchProcess == null)
                    return;
                batchProcess.RunMode = BatchProcess.RunModes.Resetting;
                oc.SaveChanges();
                foreach (BatchProcessDetail detail in new BatchProcessDetailFactory(oc).Find("BatchProcessUid = {0}", batchProcessUid))
                {
                    detail.IntermediateXml = null;
                    detail.DetailXml = null;
                    detail.ExportXml = null;
                    detail.Error = null;
                }
                batchProcess.IntermediateXml = null;
                batchProcess.SummaryXml = null;
                batchProcess.ExportXml = null;
                batchProcess.Error = null;
                batchProcess.Status = BatchProcess.Statuss.NotStarted;
                EndRun(batchProcess, null);
                batchProcess.RunStartDateTimeNull = null;
                oc.SaveChanges();
            }
        }

        private static void RunSummary(PRMServerContext prmServerContext, Guid batchProcessUid, Guid userUid)
        {
            bool startDetail = false;
            using (ObjectContext oc = prmServerContext.PrmDatabase.GetObjectContext(ApplicationComponent, true))
            {
                BatchProcess batchProcess = BatchProcess.LoadBatchProcessAndType(oc, batchProcessUid);
                if (batchProcess == null || batchProcess.RunMode != BatchProcess.RunModes.NotRunning)
                    return;
                try
                {
                    StartRun(batchProcess, BatchProcess.RunModes.Summary, "Generating summary");
                    batchProcess.Status = BatchProcess.Statuss.Summary;
                    batchProcess.Error = null;
                    batchProcess.LastModifiedByUid = userUid;
                    oc.SaveChanges();

                    Handler(batchProcess.BatchProcessType).GenerateSummaryInfo(batchProcess);
                    EndRun(batchProcess, "Summary generated");
                    oc.SaveChanges();
                    startDetail = batchProcess.AutoStartDetail;
                }
                catch (Exception e)
                {
                    Fail(oc, batchProcess, "summary", e);
                }
            }
            if (startDetail)
                new BatchProcessingService().GenerateDetail(prmServerContext, batchProcessUid);
        }

        private static void RunDetail(PRMServerContext prmServerContext, Guid batchProcessUid, CancellationToken ct)
        {
            using (ObjectContext oc = prmServerContext.PrmDatabase.GetObjectContext(ApplicationComponent, true))
            {
                BatchProcess batchProcess = BatchProcess.LoadBatchProcessAndType(oc, batchProcessUid);
                if (batchProcess == null || batchProcess.RunMode != BatchProcess.RunModes.NotRunning)
                    return;
                try
                {
                    IBatchProcessHandlers handler = Handler(batchProcess.BatchProcessType);
                    StartRun(batchProcess, BatchProcess.RunModes.Detail, "Generating details");
                    batchProcess.Status = BatchProcess.Statuss.Detail;
                    oc.SaveChanges();

                    handler.GenerateBatchProcessDetail(batchProcess, batchProcess.LastModifiedByUid, ct);
                    oc.SaveChanges();
                    var details = new BatchProcessDetailFactory(oc).Find("BatchProcessUid = {0}", batchProcessUid).ToList();
                    var pending = details.Where(d => string.IsNullOrEmpty(d.DetailXml) && string.IsNullOrEmpty(d.Error)).ToList();
                    batchProcess.RunTotalItems = details.Count;
                    batchProcess.RunCurrentItem = details.Count - pending.Count;
                    oc.SaveChanges();
                    foreach (BatchProcessDetail detail in pending)
                    {
                        if (ct.IsCancellationRequested)
                        {
                            EndRun(batchProcess, "Canceled");
                            oc.SaveChanges();
                            return;
                        }
                        try
                        {
                            handler.GenerateDetailInfo(detail);
                        }
                        catch (Exception e)
                        {
                            log.Error("Batch process " + batchProcessUid + " detail " + detail.BatchProcessDetailUid + " failed", e);
                            detail.Error = e.Message;
                        }
                        batchProcess.RunCurrentItem = batchProcess.RunCurrentItem + 1;
                        oc.SaveChanges();
                    }
                    handler.CompletedDetailGeneration(batchProcess);
                    handler.SetStatusAfterDetailGeneration(batchProcess);
                    EndRun(batchProcess, "Details generated");
                    oc.SaveChanges();
                }
                catch (Exception e)
                {
                    Fail(oc, batchProcess, "details", e);
                }
            }
        }

        private static void StartRun(BatchProcess batchProcess, BatchProcess.RunModes runMode, string runStatus)
        {
            batchProcess.RunMode = runMode;
            batchProcess.RunStartDateTime = DateTime.UtcNow;
            batchProcess.RunApplicationServer = Environment.MachineName;
            batchProcess.RunStatus = runStatus;
        }

        private static void EndRun(BatchProcess batchProcess, string runStatus)
        {
            batchProcess.RunMode = BatchProcess.RunModes.NotRunning;
            batchProcess.RunApplicationServer = null;
            batchProcess.RunStatus = runStatus;
        }

        /// <summary>Records the failure on the batch: status Error, the message as its error, the run ended.</summary>
        private static void Fail(ObjectContext oc, BatchProcess batchProcess, string step, Exception e)
        {
            log.Error("Batch process " + batchProcess.BatchProcessUid + ": generating the " + step + " failed", e);
            oc.RejectChanges();
            batchProcess.Status = BatchProcess.Statuss.Error;
            batchProcess.Error = e.Message;
            EndRun(batchProcess, "Failed");
            oc.SaveChanges();
        }

        /// <summary>
        /// None: the batch never ran (or there is no such batch); First while its summary is made; Start while it
        /// runs otherwise; Canceled once this process was asked to stop its run; Idle when it does not run.
        /// </summary>
        private static RunningStatuses RunningStatus(BatchProcess batchProcess)
        {
            if (batchProcess == null)
                return RunningStatuses.None;
            CancellationTokenSource cancel;
            if (runningDetails.TryGetValue(batchProcess.BatchProcessUid, out cancel) && cancel.IsCancellationRequested)
                return RunningStatuses.Canceled;
            switch (batchProcess.RunMode)
            {
                case BatchProcess.RunModes.NotRunning:
                    return batchProcess.RunStartDateTimeNull == null ? RunningStatuses.None : RunningStatuses.Idle;
                case BatchProcess.RunModes.Summary:
                    return RunningStatuses.First;
                default:
                    return RunningStatuses.Start;
            }
        }

        /// <summary>Cancels this process's detail generation of the batch and waits for it to stop.</summary>
        private static void StopDetail(Guid batchProcessUid)
        {
            CancellationTokenSource cancel;
            if (!runningDetails.TryGetValue(batchProcessUid, out cancel))
                return;
            cancel.Cancel();
            SpinWait.SpinUntil(() => !runningDetails.ContainsKey(batchProcessUid), TimeSpan.FromMinutes(2));
        }

        /// <summary>The handler the type's ProcessAQN names; an error naming the type when there is none.</summary>
        private static IBatchProcessHandlers Handler(ListBatchProcessType type)
        {
            IBatchProcessHandlers handler = HandlerOrNull(type);
            if (handler == null)
                throw new InvalidOperationException(string.Format("The batch process type {0} has no handler ({1}).",
                    type == null ? "(none)" : type.Name, type == null || string.IsNullOrEmpty(type.ProcessAQN) ? "no ProcessAQN" : type.ProcessAQN + " not found"));
            return handler;
        }

        private static IBatchProcessHandlers HandlerOrNull(ListBatchProcessType type)
        {
            if (type == null || string.IsNullOrEmpty(type.ProcessAQN))
                return null;
            Type handlerType = TypeResolver.GetTypeWithPartialName(type.ProcessAQN);
            return handlerType == null ? null : Activator.CreateInstance(handlerType) as IBatchProcessHandlers;
        }
    }
}
