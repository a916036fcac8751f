using System;
using System.Linq;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using log4net;

namespace AppService.DataAccessLayer.BatchProcess.Statement
{
    /// <summary>
    /// The statement batches' data access of the app server's statement jobs: BatchProcessStatementRepository's lookup
    /// of the unviewed portal statements, and their submission to the practice's electronic statements partner, whose
    /// answer goes to the job's log. A job has no signed-on user, so a submission writes no user audit.
    /// </summary>
    public class BatchProcessStatementServerRepository : IBatchProcessStatementServerRepository
    {
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IStatementBatchActions statementBatchActions;

        public BatchProcessStatementServerRepository(IAppServerDbContext dbContextProvider, IStatementBatchActions statementBatchActions)
        {
            this.dbContextProvider = dbContextProvider;
            this.statementBatchActions = statementBatchActions;
        }

        public CommandResult<BatchProcessGetUnviewedPortalStatementsResponseDto> GetPortalStatmentsUnviewed(BatchProcessGetUnviewedPortalStatementsRequestDto request, ILog log)
        {
            return BatchProcessStatementRepository.GetPortalStatmentsUnviewed(this.dbContextProvider, request);
        }

        /// <summary>
        /// Submits the statements as the batch screen's submit does; once the partner takes them they are the batch's
        /// selection.
        /// </summary>
        public void SubmitStatements(BatchProcessStatementSubmitDto submit, ILog log)
        {
            var processDetailUids = submit.BatchProcessDetailUids.ToList();
            var result = this.statementBatchActions.SubmitToElectronicPayer(submit.BatchProcessUid, processDetailUids, Guid.Empty, submit.IncludePortalOnly);
            if (!result.IsSuccess)
            {
                log.Warn($"SubmitStatements - BatchProcessUid: {submit.BatchProcessUid} - {result.ResultMessage}");
                return;
            }

            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("BatchProcessStatementServerRepository.SubmitStatements", null))
            {
                this.statementBatchActions.SetSelectedBatchProcessDetail(objectContext, new SelectedBatchDetailsDto { BatchProcessUid = submit.BatchProcessUid, BatchProcessDetailUids = processDetailUids });
                objectContext.SaveChanges(true);
            }
            log.Info($"SubmitStatements - BatchProcessUid: {submit.BatchProcessUid} - {processDetailUids.Count} submitted");
        }
    }
}
