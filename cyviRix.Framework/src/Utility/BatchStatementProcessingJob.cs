 /*
  * Runs as a scheduled job that turns the job's parameters into a new statements batch process and
  * then starts building that batch's summary on a background task. Start opens one object context
  * and checks the statement return address override configuration first. If that configuration is
  * invalid, it stops with a failed job status and creates no batch. Otherwise it looks up the
  * schedule name, hands the wrapped parameters to the batch process creator, and queues summary
  * generation only when a non-empty Uid comes back. JobInfo records the outcome on every path, and
  * exceptions mark the status Failed.
  */
 using System;
using System.Threading.Tasks;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.Prm.BusinessObject;
using  cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.Statements;
using Neo.Core;

namespace cyviRix.Framework.Utility
{
    /// <summary>
    /// This job creates a statements BatchProcess and generates its summary in the background
    /// </summary>
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class BatchStatementProcessingJob : IDependencyInjectionJob
    {
        #region Fields

        /// <summary>
        /// Supplies both the object context used for the configuration check and the schedule
        /// lookup, and the DBContext handed to the batch process creator.
        /// </summary>
        readonly IAppServerDbContext dbContextProvider;
        private readonly IBatchProcessingService batchProcessingService;
        private readonly IBatchProcessCreator batchProcessCreator;
        private readonly IBatchProcessStatementServerRepository batchProcessStatementRepository;
        private readonly IElectronicStatementRepository electronicStatementRepository;
       
		#endregion

        #region ctor()

        public BatchStatementProcessingJob(IAppServerDbContext dbContextProvider,
            IBatchProcessCreator batchProcessCreator,
            IBatchProcessingService batchProcessingService,
            IBatchProcessStatementServerRepository batchProcessStatementRepository, 
            IElectronicStatementRepository electronicStatementRepository)
        {
            this.batchProcessCreator = batchProcessCreator;
            this.batchProcessingService = batchProcessingService;
            this.dbContextProvider = dbContextProvider;
            this.batchProcessStatementRepository = batchProcessStatementRepository;
            this.electronicStatementRepository = electronicStatementRepository;
        }

        #endregion

        #region Other Functions
        
        /// <summary>
        /// This job creates a statements BatchProcess from the job parameters and starts generating its summary.  
        /// </summary>
        /// <param name="jobHost"></param>
        public void Start(IJobHost jobHost)
        {
            var log = Logging.GetLogger("BatchStatementProcessingJob");
            try
            {
				log.Info("------------------------------------------------");
                log.Info("----- Start Batch Statement Processing Job -----");
				log.Info("------------------------------------------------");
                using (ObjectContext oc = dbContextProvider.GetDefaultObjectContext("BatchStatementProcessingJob"))
                {
                    // The check runs before anything is created, so an invalid configuration
                    // leaves no batch behind; the early return still passes through the finally
                    // block that logs the end banner.
                    if (!StatementUtilities.GetStatementReturnAddressOverride(oc).IsValid)
                    {
                        jobHost.JobHistory.JobInfo = "BatchStatementProcessingJob Failed to Start.";
                        jobHost.StatusMessage = "Your system has an invalid Statement Return Address Override configuration error. You must contact Dralano Support to correct this problem before proceeding.";
						log.Info(jobHost.JobHistory.JobInfo);
						log.Info(jobHost.StatusMessage);
                        jobHost.JobHistory.Status = (short)JobHistory.JobStatus.Failed;
                        return;
                    }

                    string jobName = JobName(oc, jobHost.JobHistory.JobScheduleUid);
                    // Wrapping gives the creator a single-rooted XML string even when JobParams is
                    // a sequence of sibling elements, e.g. "<A/><B/>" becomes
                    // "<Wrapper><A/><B/></Wrapper>".
                    string batchExecutionParams = "<Wrapper>" + jobHost.JobParams + "</Wrapper>" ;
					log.Info("Job Params: " + jobHost.JobParams);
					// The creator is given the provider's DBContext, not the object context opened
					// above.
					var newBatchProcessUid = batchProcessCreator.CreateBatchProcessFromJob(dbContextProvider.DBContext,
                        SystemGuid.StatementsBatchProcessTypeUid, batchExecutionParams, jobName);
					log.Info(String.Format("Batch Process Created - Uids: {0}", newBatchProcessUid));
                    // An empty Uid is treated as a failed creation: JobInfo says so, but Status is
                    // left unchanged, unlike the invalid-configuration and exception paths, which
                    // set it to Failed.
                    if (newBatchProcessUid != Guid.Empty)
                    {
                        // This call returns at once and the summary keeps running after Start
                        // ends, so Success here means the batch was created, not that its summary
                        // finished.
                        GenerateSummaryForBatch(newBatchProcessUid, ServerRuntimeContext.CurrentUser);
                        jobHost.JobHistory.JobInfo = "BatchStatementProcessingJob: Success";
						log.Info($"{nameof(BatchStatementProcessingJob)}: BatchProcess creation Success");
                   }
                    else
                    {
                        jobHost.JobHistory.JobInfo = "BatchStatementProcessingJob: BatchProcess creation Failed";
						log.Info($"{nameof(BatchStatementProcessingJob)}: BatchProcess creation Failed");
                   }
                }
			}
            catch (Exception ex)
            {
                // Any exception from the configuration check, the schedule lookup or the creator
                // lands here; the job is marked Failed and the exception message goes into
                // JobInfo.
                log.Error("Failed in Job", ex);
				jobHost.JobHistory.Status = (short)JobHistory.JobStatus.Failed;
				jobHost.JobHistory.JobInfo = string.Format("BatchStatementProcessingJob: Error ({0})", ex.Message);
			}
			finally
			{
				log.Info("------------------------------------------------");
				log.Info("----- End Batch Statement Processing Job -------");
				log.Info("------------------------------------------------");
			}
		}

        /// <summary>
        /// Returns the schedule's name, which labels the new batch, or an empty string when no
        /// schedule matches the Uid, so a missing schedule does not stop the job.
        /// </summary>
        private string JobName(ObjectContext objectContext, Guid jobScheduleUid)
        {
            var jobScheduleFactory = new JobScheduleFactory(objectContext);
            var jobSchedule = jobScheduleFactory.FindObject(jobScheduleUid);
            return jobSchedule != null ? jobSchedule.Name : string.Empty;
        }


        /// <summary>
        /// The task is neither awaited nor stored, so exceptions thrown inside GenerateSummary do
        /// not reach Start's catch block; the current user Uid is read by Start before the task is
        /// queued.
        /// </summary>
        private void GenerateSummaryForBatch(Guid batchProcessUid, Guid currentUserGuid)
        {
            if (batchProcessUid == Guid.Empty)
            {
                return;
            }
            
            Task.Run(() => batchProcessingService.GenerateSummary(PRMServerContext.Current, batchProcessUid, currentUserGuid));
        }
        #endregion
    }
}
