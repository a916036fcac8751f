/*
 * Exposes two FENBENIA system-list writes, adding an adjustment code and updating an insurance
 * plan, through the IEKOSSystemListRepository interface. Each method opens its own labelled
 * default object context from the database context provider and passes it with the DTO to the
 * injected IEKOSSystemListService. It returns that service's result, and the context is disposed
 * as soon as the method returns.
 */
using AppService.Core.Models.FENBENIA;
using AppService.Core.Repositories.FENBENIA;
using AppService.Core.Services.FENBENIA;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;

#nullable enable
namespace AppService.DataAccessLayer.FENBENIA;

public class FENBENIASystemListRepository : IEKOSSystemListRepository
{
    private readonly IEKOSSystemListService _fenbeNiaSystemListService;

    private readonly IAppServerDbContext _dbContextProvider;

    private readonly ICurrentUserContext _currentUserContext;

    public FENBENIASystemListRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, IEKOSSystemListService fenbeNiaSystemListService)
    {
        _dbContextProvider = dbContextProvider;
        _currentUserContext = currentUserContext;
        _fenbeNiaSystemListService = fenbeNiaSystemListService;
    }

    /// <summary>
    /// The caller gets whatever CommandResult the service builds, including its error text and
    /// status code; nothing here checks or rewrites it.
    /// </summary>
    public CommandResult<string> AddAdjustmentCode(FENBENIAAdjustmentCodeDTO fenbeNiaAdjustmentCodeDTO)
    {
        using Neo.Core.ObjectContext objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("FENBENIASystemListRepository.AddAdjustmentCode");
        return _fenbeNiaSystemListService.AddAdjustmentCode(objectContext, fenbeNiaAdjustmentCodeDTO);
    }

    public CommandResult<string> UpdateInsurancePlan(FENBENIAInsurancePlanDTO fenbeNiaInsurancePlanDTO)
    {
        using Neo.Core.ObjectContext objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("FENBENIASystemListRepository.UpdateInsurancePlan");
        return _fenbeNiaSystemListService.UpdateInsurancePlan(objectContext, fenbeNiaInsurancePlanDTO);
    }
}
