/*
 * Exposes reading and saving of dashboard tile configuration DTOs by delegating each operation to
 * an injected service. Each public method takes a fresh object context from the database provider,
 * passes it to the matching service call and returns that call's CommandResult. The context is
 * disposed when the using block ends, so results must not need it open. The methods share only the
 * injected dependencies and need no call order.
 */
using AppService.Core.Models.Configuration;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.Configuration;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.Interfaces;

namespace AppService.DataAccessLayer.Configuration
{
    /// <summary>
    /// Repository for dashboard tile configurations; each call opens its own object context named
    /// after the calling method.
    /// </summary>
    public class DxTileConfigurationRepository : IDxTileConfigurationRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Supplies the per-call object contexts, and each method disposes the one it receives.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Does the actual loading and saving, while this class only supplies the context.
        /// </summary>
        private readonly IDxTileConfigurationService _dxTileConfigurationService;

        /// <summary>
        /// Dependencies are stored as given without null checks, so a null argument surfaces only
        /// when a method first uses it.
        /// </summary>
        public DxTileConfigurationRepository(
             ICurrentUserContext currentUserContext
            ,IAppServerDbContext dbContextProvider
            ,IDxTileConfigurationService dxTileConfigurationService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _dxTileConfigurationService = dxTileConfigurationService;
        }

        public CommandResult<IList<DxTileConfigurationDto>> GetConfigs(IEnumerable<Guid> configIds)
        {
            // Built with nameof, the context name here is
            // "DxTileConfigurationRepository.GetConfigs" and follows any rename of the class or
            // method.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext($"{nameof(DxTileConfigurationRepository)}.{nameof(GetConfigs)}"))
            {
                // currentUser is built from the current user context but not passed to the
                // service, so it affects nothing but requires a current user to be present.
                var currentUser = new CurrentUserDto
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId,
                };

                // Results, including failures, are returned as the service's CommandResult
                // unchanged.
                return _dxTileConfigurationService.GetConfigs(objectContext, configIds);
            }
        }

        /// <summary>
        /// Same shape as GetConfigs but with no id filter, so the service receives only the
        /// context.
        /// </summary>
        public CommandResult<IList<DxTileConfigurationDto>> GetAllConfigs()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext($"{nameof(DxTileConfigurationRepository)}.{nameof(GetAllConfigs)}"))
            {
                var currentUser = new CurrentUserDto
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId,
                };

                return _dxTileConfigurationService.GetAllConfigs(objectContext);
            }
        }

        /// <summary>
        /// The service's result, including any failure, goes back to the caller as is.
        /// </summary>
        public CommandResult<DxTileConfigurationDto> SaveConfig(DxTileConfigurationDto dto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext($"{nameof(DxTileConfigurationRepository)}.{nameof(SaveConfig)}"))
            {
                var currentUser = new CurrentUserDto
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId,
                };

                // The dto reaches the service unchanged, and this class does no validation of its
                // own.
                return _dxTileConfigurationService.SaveConfig(objectContext, dto);
            }
        }
    }
}
