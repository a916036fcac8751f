/*
 * Returns a statements batch's unviewed portal statements as a command result and submits
 * statements, each call taking the caller's log.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Validation;
using log4net;

namespace cyviRix.FrameworkBO.Repositories.Interfaces
{
    public interface IBatchProcessStatementServerRepository
    {
        CommandResult<BatchProcessGetUnviewedPortalStatementsResponseDto> GetPortalStatmentsUnviewed(BatchProcessGetUnviewedPortalStatementsRequestDto request, ILog log);
        void SubmitStatements(BatchProcessStatementSubmitDto submit, ILog log);
    }
}
