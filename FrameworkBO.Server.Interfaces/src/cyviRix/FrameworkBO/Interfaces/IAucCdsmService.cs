/*
 * AUC CDSM calls, both asynchronous: each returns a Task of CommandResult, so callers await it and
 * read the report or open-UI response DTO from that result.
 */
using System.Threading.Tasks;
using AppService.Core.Models.AucCdsm;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IAucCdsmService
    {
        Task<CommandResult<AucCdsmReportResponseDto>> GetReportAsync(ObjectContext objectContext, AucCdsmGetReportRequestDetailDto requestDetail);
        Task<CommandResult<AucCdsmOpenUiResponseDto>> OpenUiAsync(ObjectContext oc, AucCdsmOpenUiRequestDto request);
    }
}
