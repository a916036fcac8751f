/*
 * Declares an asynchronous download of the latest codes into a caller-supplied object context.
 */
using System.Threading.Tasks;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Cdsm
{
    public interface ICdsmCodesDownloadService
    {
        Task<CommandResult<bool>> DownloadLatestCodesAsync(ObjectContext objectContext);
    }
}
