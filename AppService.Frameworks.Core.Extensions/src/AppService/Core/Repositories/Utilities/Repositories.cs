/*
 * Declares server utility calls that fetch the database time and report web client errors.
 */
using AppService.Core.Models.Utility;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Utilities
{
    public interface IServerUtilRepository
    {
        CommandResult GetDatabaseTime();
        CommandResult ReportError(CreateWebClientErrorReportDto dto);
    }
}
