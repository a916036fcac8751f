// Opening Persivia CareTrak for a visit: the program's part is the CareTrak integration partner (active or not) and the
// visit; CareTrak itself is Persivia's outside server, which is not here and whose requests and address the tree does
// not give. Standing in for it, an open request answers as the code treats an unreachable service: a failure saying
// that the service is not reachable.
using System.Threading.Tasks;
using AppService.Core.Models.Persivia;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.Persivia;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Persivia
{
    public class PersiviaCareTrakService : IPersiviaCareTrakService
    {
        public Task<CommandResult<CareTrakOpenUiResponseDto>> OpenUiAsyncCareTrak(ObjectContext objectContext, PersiviaCareTrakDto request)
        {
            var partner = new ListIntegrationPartnerFactory(objectContext).FindObject(SystemGuid.ListIntegrationPartnerPersiviaCareTrakUid);
            if (partner == null || partner.Inactive)
                return Task.FromResult(CommandResult.Failure<CareTrakOpenUiResponseDto>("The Persivia CareTrak integration is not active in this database."));
            if (new VisitFactory(objectContext).FindObject(request.VisitUid) == null)
                return Task.FromResult(CommandResult.Failure<CareTrakOpenUiResponseDto>("No visit has the id " + request.VisitUid + ".", 404));
            return Task.FromResult(CommandResult.Failure<CareTrakOpenUiResponseDto>("The Persivia CareTrak service is not reachable."));
        }
    }
}
