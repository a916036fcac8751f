/*
 * Exposes reading and saving of UI filters for the signed-in user. Each method opens its own
 * object context, takes the user id from ICurrentUserContext and passes it with the request to
 * IUIFilterService. That service's CommandResult is returned unchanged, and the context is
 * disposed when the method returns.
 */
using System;
using AppService.Core.Models.Filter;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.Security;

namespace AppService.DataAccessLayer.Filters
{
    public class UIFilterRepository : IUIFilterRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IUIFilterService _uiFilterService;
        private readonly FrameworkBO.Server.Interfaces.Security.ISecurityService _securityService;

        public UIFilterRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, AppService.Core.Services.Users.IUIFilterService uiFilterService, FrameworkBO.Server.Interfaces.Security.ISecurityService securityService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _uiFilterService = uiFilterService;
            _securityService = securityService;
        }

        public CommandResult<UIFilterDto> GetFilterData(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIFilterRepository.GetFilterData"))
            {
                var userDto = new CurrentUserDto()
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId,
                };
                // The current user's id travels with the filter id. What that id restricts is
                // decided by IUIFilterService.
                return _uiFilterService.GetFilterData(objectContext, id, _currentUserContext.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// subType defaults to an empty string, which is forwarded unchanged together with the
        /// filter type and the current user id.
        /// </summary>
        public CommandResult<UIFilterDto> GetDefault(Guid filterTypeId, string subType = "")
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIFilterRepository.GetDefault"))
            {
                var userDto = new CurrentUserDto()
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId,
                };
                return _uiFilterService.GetDefault(objectContext, filterTypeId, _currentUserContext.CurrentUser.UserId, subType);
            }
        }

        public CommandResult<UIFilterDto> CreateOrUpdate(UIFilterDto filterDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UIFilterRepository.Save"))
            {
                var userDto = new CurrentUserDto()
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId,
                };
                // One service call covers both create and update for the given dto, passing the
                // current user id with it.
                return _uiFilterService.CreateOrUpdate(objectContext, filterDto, _currentUserContext.CurrentUser.UserId);
            }
        }
    }
}
