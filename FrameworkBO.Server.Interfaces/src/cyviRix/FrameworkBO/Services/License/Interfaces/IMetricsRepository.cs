/*
 * Declares async uploads of one metric DTO, one call for Dralano and one for telehealth, each run
 * against an object context and returning a CommandResult.
 */
using System.Threading.Tasks;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.License.Interfaces
{
    public interface IMetricsRepository
    {
        Task<CommandResult> UploadDralanoMetric(ObjectContext objectContext, MetricDto metric);
        Task<CommandResult> UploadTelehealthMetric(ObjectContext objectContext, MetricDto metric);
    }
}
