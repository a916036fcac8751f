/*
 * Takes a VisitUpdateProviderDto and returns the same DTO type inside a CommandResult.
 */
using AppService.Core.Models.FND.IncompleteVisits;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND
{
    public interface IFndIncompleteVisitService
    {
        CommandResult<VisitUpdateProviderDto> UpdateProviders(ObjectContext objectContext, VisitUpdateProviderDto visitUpdateProviderDto);
    }
}
