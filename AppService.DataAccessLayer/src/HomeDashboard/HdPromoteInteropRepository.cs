/*
 * Exposes promote interop records and their title by opening a named object context for each call
 * and passing it to the injected service. The context is disposed when each method returns, after
 * the service call has completed. Results, including success or failure, come straight from the
 * service with no logging or handling here.
 */
using System.Collections.Generic;
using AppService.Core.Models.PromoteInterop;
using AppService.Core.Repositories.HomeDashboard;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard;

namespace AppService.DataAccessLayer.HomeDashboard;

public class HdPromoteInteropRepository : IHdPromoteInteropRepository
{
    private readonly IAppServerDbContext dbContextProvider;
    private readonly ICurrentUserContext currentUserContext;
    private readonly IHdPromoteInteropService hdPromoteInteropService;

    public HdPromoteInteropRepository(
        IAppServerDbContext dbContextProvider,
        ICurrentUserContext currentUserContext,
        IHdPromoteInteropService hdPromoteInteropService)
    {
        this.dbContextProvider = dbContextProvider;
        this.currentUserContext = currentUserContext;
        this.hdPromoteInteropService = hdPromoteInteropService;
    }

    /// <summary>
    /// The search criteria go to the service unchanged, and any filtering of records is done there.
    /// </summary>
    public CommandResult<IEnumerable<PromoteInteropDto>> GetPromoteInteropRecords(
        PromoteInteropSearchDto promoteInteropSearchDto)
    {
        // The label is built from the class and method names, so it follows any rename.
        using var objectContext =
            dbContextProvider.GetDefaultObjectContext($"{nameof(HdPromoteInteropRepository)}.{nameof(GetPromoteInteropRecords)}");

        return hdPromoteInteropService.GetPromoteInteropRecords(objectContext, promoteInteropSearchDto);
    }

    /// <summary>
    /// The title lookup takes no input other than the object context.
    /// </summary>
    public CommandResult<string> GetPromoteInteropTitle()
    {
        using var objectContext =
            dbContextProvider.GetDefaultObjectContext($"{nameof(HdPromoteInteropRepository)}.{nameof(GetPromoteInteropTitle)}");

        return hdPromoteInteropService.GetPromoteInteropTitle(objectContext);
    }
}
