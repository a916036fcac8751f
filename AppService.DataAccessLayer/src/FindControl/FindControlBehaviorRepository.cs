/*
 * Reads and updates find control behavior configuration through the behavior service for users
 * holding the ConfigureUserInterface permission. Each public method checks that permission first,
 * then opens its own named object context for the service call. Reads take errors from the
 * service's out string. Updates save the context only when the service result reports success, and
 * turn any thrown exception into a logged failure.
 */
using AppService.Core.Models.FindControl;
using AppService.Core.Repositories.FindControl;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.FindControl;
using FrameworkBO.Server.Interfaces.Security;
using cyviRix.Framework.Interfaces;
using static cyviRix.Framework.Util.Logging;
using cyviRix.FrameworkBO.Interfaces;
using Newtonsoft.Json;
using Neo.Core;
using System;

namespace AppService.DataAccessLayer.FindControl;

public class FindControlBehaviorRepository : IFindControlBehaviorRepository
{
    private readonly IAppServerDbContext _dbContextProvider;
    private readonly IFindControlBehaviorService _findControlBehaviorService;
    private readonly ICurrentUserContext _currentUserContext;
    private readonly ISecurityService _securityService;

    public FindControlBehaviorRepository(IAppServerDbContext dbContextProvider, IFindControlBehaviorService findControlBehaviorService, ICurrentUserContext currentUserContext, ISecurityService securityService)
    {
        _dbContextProvider = dbContextProvider;
        _findControlBehaviorService = findControlBehaviorService;
        _currentUserContext = currentUserContext;
        _securityService = securityService;
    }


    /// <summary>
    /// Gets <see cref="ListFindControlBehavior"/>
    /// </summary>
    /// <param name="pk">PrimaryKey of <see cref="ListFindControlBehavior"/> </param>
    public CommandResult<FindControlBehaviorConfigDto> GetConfiguration(Guid pk)
    {
        if (!_securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, Permission.ConfigureUserInterface, null, null))
        {
            return CommandResult.Failure<FindControlBehaviorConfigDto>("User does not have permission.");
        }
        using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlBehaviorRepository) + ".GetConfiguration"))
        {

            // Any non-empty error string makes the call fail even if a DTO came back. A null or
            // empty string returns the DTO as it is, which may be null.
            var findControlBehaviorConfigDto = _findControlBehaviorService.GetConfiguration(context, pk, out string error);
            if (!String.IsNullOrEmpty(error))
            {
                return CommandResult.Failure<FindControlBehaviorConfigDto>(error);
            }


            return CommandResult.Success(findControlBehaviorConfigDto);

        }


    }


    /// <summary>
    /// Saves a FindControlBehavior update
    /// </summary>
    public CommandResult<FindControlBehaviorConfigResultDto> UpdateConfiguration(FindControlBehaviorConfigDto findControlBehaviorConfigDto, Guid pk)
    {
        if (!_securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, Permission.ConfigureUserInterface, null, null))
        {
            return CommandResult.Failure<FindControlBehaviorConfigResultDto>("User does not have permission.");
        }
        // The result is declared outside the try so it is still available after the context is
        // disposed.
        FindControlBehaviorConfigResultDto result = null;
        try
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlBehaviorRepository) + ".UpdateConfiguration"))
            {
                result = _findControlBehaviorService.UpdateConfiguration(context, findControlBehaviorConfigDto, pk);
                // An unsuccessful service result is not saved, but it is still returned inside
                // Success below. Callers must therefore check result.IsSuccessful as well as the
                // outer result.
                if (result.IsSuccessful)
                {
                    // The save happens inside the using block, so pending changes are written
                    // before the context is disposed.
                    context.SaveChanges();
                }
            }
        }
        catch (Exception ex)
        {
            // The caller gets only this message with the key. The exception details go to the log
            // alone.
            var error = $"{nameof(FindControlBehaviorRepository)}:  Error updating ListFindControlBehaviorUid: {pk.ToString()}";
            MyLogger.Error(error, ex);
            return CommandResult.Failure<FindControlBehaviorConfigResultDto>(error);
        }

        return CommandResult.Success(result);
    }

}
