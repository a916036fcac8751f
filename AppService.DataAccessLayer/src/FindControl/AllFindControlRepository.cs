/*
 * Resolves a find control's string ID to its Guid primary key, but only for users holding the
 * ConfigureUserInterface permission. The permission check runs first. A named object context is
 * then opened for the service lookup, and a Guid.Empty answer from the service is reported as not
 * found.
 */
using AppService.Core.Repositories.FindControl;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.FindControl;
using FrameworkBO.Server.Interfaces.Security;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using System;

namespace AppService.DataAccessLayer.FindControl;

public class AllFindControlRepository : IAllFindControlRepository
{
    private readonly IAppServerDbContext _dbContextProvider;
    private readonly IAllFindControlService _allFindControlService;
    private readonly ICurrentUserContext _currentUserContext;
    private readonly ISecurityService _securityService;

    public AllFindControlRepository(IAppServerDbContext dbContextProvider, IAllFindControlService allFindControlService, ICurrentUserContext currentUserContext, ISecurityService securityService)
    {
        _dbContextProvider = dbContextProvider;
        _allFindControlService = allFindControlService;
        _currentUserContext = currentUserContext;
        _securityService = securityService;
    }

    /// <summary>
    /// Gets primary key given <see cref="FindControl"/> ID
    /// </summary>
    /// <param name="id">Id of <see cref="FindControl"/> to retrieve pk for</param>
    public CommandResult<Guid> GetPkFromId(string id)
    {
        // The check runs before the context is opened, so a denied caller causes no database work.
        // The last two arguments are passed as null.
        if (!_securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, Permission.ConfigureUserInterface, null, null))
        {
            return CommandResult.Failure<Guid>("User does not have permission.");
        }
        using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(AllFindControlRepository) + ".GetPkFromId"))
        {
            var pk = _allFindControlService.GetPkFromId(context, id);
            // Guid.Empty is the not-found marker, so a record keyed by the empty Guid could never
            // be returned as a success.
            if (pk == Guid.Empty)
            {
                return CommandResult.Failure<Guid>("Id not found");
            }
            return CommandResult.Success(pk);

        }
    }
}
