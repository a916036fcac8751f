// The AUC CDSM service (the Persivia appropriate use criteria service for ordered imaging): an outside service that is
// not here and whose requests the tree does not give. Its settings are the program's (the Persivia AUC CDSM integration
// partner: active, with its BaseAddress and account, PersiviaCdsmConfiguration). Standing in for it, opening its page
// or fetching its report for an ordered procedure answers as the code treats an unreachable service: a failure saying
// that AUC CDSM is off, or that the service at the partner's address is not reachable. Nothing is sent or saved.
using System;
using System.Threading.Tasks;
using AppService.Core.Models.AucCdsm;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Cdsm.Persivia;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Server.Cdsm
{
    public class AucCdsmService : IAucCdsmService
    {
        private readonly PersiviaCdsmConfiguration _configuration = new PersiviaCdsmConfiguration();

        public Task<CommandResult<AucCdsmOpenUiResponseDto>> OpenUiAsync(ObjectContext oc, AucCdsmOpenUiRequestDto request)
        {
            return Task.FromResult(CommandResult.Failure<AucCdsmOpenUiResponseDto>(Unreachable(oc, request?.VisitProcedureId ?? Guid.Empty)));
        }

        public Task<CommandResult<AucCdsmReportResponseDto>> GetReportAsync(ObjectContext objectContext, AucCdsmGetReportRequestDetailDto requestDetail)
        {
            return Task.FromResult(CommandResult.Failure<AucCdsmReportResponseDto>(Unreachable(objectContext, requestDetail?.AucCdsmGetReportRequest?.VisitProcedureId ?? Guid.Empty)));
        }

        private string Unreachable(ObjectContext objectContext, Guid visitProcedureId)
        {
            if (new VisitProcedureFactory(objectContext).FindObject(visitProcedureId) == null)
                return "The ordered procedure does not exist.";
            if (!_configuration.IsCdsmEnabled(objectContext))
                return "AUC CDSM is not enabled (the Persivia AUC CDSM partner is inactive or has no BaseAddress).";
            return "The AUC CDSM service at " + _configuration.GetBaseAddress(objectContext) + " is not reachable.";
        }
    }
}
