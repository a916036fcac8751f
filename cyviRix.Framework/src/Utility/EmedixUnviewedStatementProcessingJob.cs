/*
 * Scheduled job that asks the batch-process statement repository for portal statements left
 * unviewed and submits each returned batch back through the same repository. It runs only when the
 * active electronic-statement HL7 partner matches
 * SystemGuid.EmedixElectronicStatementsHL7PartnerUid. Start opens one ObjectContext that the
 * schedule lookup, the partner check and the product-parameter reads all share, and disposes it
 * when processing returns. Errors inside the processing step are only logged. Errors elsewhere in
 * Start are logged and also written into the job history as an error status.
 */
using System;
using System.Linq;

using Neo.Core;

using log4net;

using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.Prm.BusinessObject;

using ApplicationServer.Interfaces.Jobs;

using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Validation;

namespace cyviRix.Framework.Utility
{
    /// <summary>
    /// The dependency-injection job factory builds this job, so the three collaborators below
    /// arrive through the constructor.
    /// </summary>
    [JobEngine.CustomAttributes.JobFactory(typeof(DependencyInjectionJobFactory))]
    public class EmedixUnviewedStatementProcessingJob : IDependencyInjectionJob
    {
        #region:: Private Properties ::

        private readonly IAppServerDbContext dbContextProvider;
        private readonly IBatchProcessStatementServerRepository batchProcessStatementRepository;
        private readonly IElectronicStatementRepository electronicStatementRepository;

        #endregion

        #region:: Constructors ::

        public EmedixUnviewedStatementProcessingJob(
            IAppServerDbContext dbContextProvider, 
            IBatchProcessStatementServerRepository batchProcessStatementRepository,
            IElectronicStatementRepository electronicStatementRepository)
        {
            this.dbContextProvider = dbContextProvider;
            this.batchProcessStatementRepository = batchProcessStatementRepository;
            this.electronicStatementRepository = electronicStatementRepository;
        }

        #endregion

        /// <summary>
        /// Entry point called by the job host. The host's JobHistory is the only place a failure is
        /// reported back to the scheduler.
        /// </summary>
        public void Start(IJobHost jobHost)
        {
            ILog logger = Logging.GetLogger("EmedixUnviewedStatementProcessingJob");
            try
            {
                logger.Info("----------------------------------------------------------");
                logger.Info("----- Start Emedix Unviewed Statement Processing Job -----");
                logger.Info("----------------------------------------------------------");

                // The context is created through IObjectContextCreator on the injected provider,
                // so the provider must also implement that interface or the cast throws and the
                // catch below records the error.
                using (ObjectContext objectContext = ((IObjectContextCreator)dbContextProvider).GetDefaultObjectContext("EmedixUnviewedStatementProcessingJob", null))
                {
                    var jobName = JobName(objectContext, jobHost.JobHistory.JobScheduleUid);
                    logger.Info("Job Params: " + jobHost.JobParams);

                    ProcessPortalStatmentsUnviewed(objectContext, logger); 
                }
            }
            catch (Exception e)
            {
                // Only exceptions raised outside ProcessPortalStatmentsUnviewed reach here,
                // because that method catches its own. The history then gets status 1 and the
                // exception message.
                logger.Error("Failed in Job", e);
                jobHost.JobHistory.Status = (short)1;
                jobHost.JobHistory.JobInfo = String.Format("EmedixUnviewedStatementProcessingJob: Error ({0})", e.Message);
            }
            finally
            {
                logger.Info("--------------------------------------------------------");
                logger.Info("----- End Emedix Unviewed Statement Processing Job -----");
                logger.Info("--------------------------------------------------------");
            }
        }

        #region:: Private Methods ::

        /// <summary>
        /// Looks up the schedule that triggered this run and returns its Name, or an empty string
        /// when no schedule has that uid.
        /// </summary>
        private string JobName(ObjectContext objectContext, Guid jobScheduleUid)
        {
            var factory = new JobScheduleFactory(objectContext);
            var jobSchedule = factory.FindObject(jobScheduleUid);

            if (jobSchedule != null)
            {
                return jobSchedule.Name;
            }

            return String.Empty;
        }

        /// <summary>
        /// Runs in a fixed order: check the partner, read the day windows, query the unviewed
        /// statements, then submit each batch the query returned.
        /// </summary>
        private void ProcessPortalStatmentsUnviewed(ObjectContext objectContext, ILog log)
        {
            log.Info("Start ProcessPortalStatmentsUnviewed");
            var hl7Partner = this.electronicStatementRepository.GetElectronicStatementsHl7PartnerIfActive(objectContext);
            // A missing partner and a different partner are treated the same way: the method logs
            // and does nothing else.
            if (hl7Partner == null || hl7Partner.HL7PartnerUid != SystemGuid.EmedixElectronicStatementsHL7PartnerUid)
            {
                log.Info($"Exiting ProcessPortalStatmentsUnviewed - Not using Emedix Electronic Statements HL7Partner");
                return;
            }
            try
            {
                // A negative parameter value counts as unset. For example, -1 falls back to the
                // UnviewedStatementDefault constant, while 0 is kept as 0.
                var unvieDays = ListProductParameter.GetParameterValue<int>(objectContext, SystemGuid.ProductParameter_UnviewedOnPortalDays);
                var unvieDaysMax = ListProductParameter.GetParameterValue<int>(objectContext, SystemGuid.ProductParameter_UnviewedOnPortalDaysMax);

                var request = new BatchProcessGetUnviewedPortalStatementsRequestDto()
                {
                    DaysSinceStatementXmlGenerated = unvieDays >= 0 ? unvieDays : UnviewedStatementDefault.UNVIEWED_ON_PORTAL_DAYS_DEFAULT,
                    DaysToLookBack = unvieDaysMax >= 0 ? unvieDaysMax : UnviewedStatementDefault.UNVIEWED_ON_PORTAL_DAYS_MAX_DEFAULT
                };

                log.Info($"Get Unviewed Portal Statements - DaysSinceStatementXmlGenerated: {request.DaysSinceStatementXmlGenerated}  DaysToLookBack: {request.DaysToLookBack}");

                // The repository receives the same logger, so its messages appear in this job's
                // log.
                CommandResult<BatchProcessGetUnviewedPortalStatementsResponseDto> getStatmentsResult = batchProcessStatementRepository.GetPortalStatmentsUnviewed(request, log);

                log.Info($"Get Unviewed Portal Statements - Found {getStatmentsResult.Result.SubmitDtos.Count()} records");
                // A failed query and an empty result both end the run without submitting anything.
                if (!getStatmentsResult.IsSuccess)
                {
                    log.Info($"Exiting ProcessPortalStatmentsUnviewed - Success: false");
                    return;
                }
                if (!getStatmentsResult.Result.SubmitDtos.Any())
                {
                    log.Info($"Exiting ProcessPortalStatmentsUnviewed - Found: 0");
                    return;
                }
                log.Info($"ProcessPortalStatmentsUnviewed - Found: {getStatmentsResult.Result.SubmitDtos.Count()}");
                // Each DTO groups the detail uids of one batch process. Batches are submitted one
                // after another, and an exception in any of them stops the remaining submissions.
                foreach (BatchProcessStatementSubmitDto submit in getStatmentsResult.Result.SubmitDtos)
                {
                    log.Info($"ProcessPortalStatmentsUnviewed - Processing - BatchProcessUid: {submit.BatchProcessUid} UidCount: {submit.BatchProcessDetailUids.Count()}");
                    batchProcessStatementRepository.SubmitStatements(submit, log);
                }

                log.Info($"ProcessPortalStatmentsUnviewed - Processed: {getStatmentsResult.Result.SubmitDtos.Count()}");
            }
            catch (Exception e)
            {
                // The exception is swallowed here, so Start still ends normally and the job
                // history is not marked as failed.
                log.Error("Failed in ProcessPortalStatmentsUnviewed", e);
            }
            finally
            {
                log.Info("End ProcessPortalStatmentsUnviewed");
            }
        }
        #endregion
    }
}
