/*
 * Exposes statement batch operations by forwarding each call unchanged to the statement
 * repository. Submitting statements and creating attachments return the repository's CommandResult
 * as is, and GetStatementPdf returns its raw bytes. This class performs no checks or mapping and
 * keeps no state beyond the injected dependencies.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.Core.Services.BatchProcess;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using System;

namespace AppService.DataAccessLayer.BatchProcess.Statement
{
    public class BatchProcessStatementService : IBatchProcessStatementService
    {
        private readonly IBatchProcessStatementRepository batchProcessStatementRepository;
        private readonly IAppServerDbContext dbContextProvider;
        public BatchProcessStatementService(IAppServerDbContext dbContextProvider, IBatchProcessStatementRepository batchProcessStatementRepository)
        {
            this.dbContextProvider = dbContextProvider;
            this.batchProcessStatementRepository = batchProcessStatementRepository;
        }

        public CommandResult<ViewBatchProcessStatementsDto> SubmitStatements(BatchProcessStatementSubmitDto batchProcessStatementSubmitDto)
        {
            return this.batchProcessStatementRepository.SubmitStatements(batchProcessStatementSubmitDto);
        }

        public CommandResult<BatchProcessCreateAttachmentsRequestDto> CreateAttachments(BatchProcessCreateAttachmentsRequestDto request)
        {
            return this.batchProcessStatementRepository.CreateAttachments(request);
        }

        /// <summary>
        /// Unlike the other two methods, no CommandResult wraps the bytes, so any null or failure
        /// signal comes straight from the repository.
        /// </summary>
        public byte[] GetStatementPdf(Guid batchProcessDetailUid)
        {
            return  this.batchProcessStatementRepository.GetStatementPdf(batchProcessDetailUid);
        }
    }
}
