/*
 * Wraps the home dashboard user configuration service so that each save, create or get call runs
 * in its own object context. The context is opened from the injected provider and disposed once
 * the service returns. No logic is added here: results and failures come straight from the service
 * as CommandResult values.
 */
using AppService.Core.Models.HomeDashboard;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Configuration;
using System;

namespace AppService.DataAccessLayer.Configuration
{
    public class HomeDashboardUserConfigurationRepository : IHomeDashboardUserConfigurationRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IHomeDashboardUserConfigurationService _hdUserConfigurationService;

        public HomeDashboardUserConfigurationRepository(IAppServerDbContext dbContextProvider
            , IHomeDashboardUserConfigurationService hdUserConfigurationService)
        {
            _dbContextProvider = dbContextProvider;
            _hdUserConfigurationService = hdUserConfigurationService;
        }

        public CommandResult<HomeDashboardUserConfigurationDto> Save(HomeDashboardUserConfigurationDto hdConfig)
        {
            // The context label is the UIConfigurationRepository name plus the operation name.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UIConfigurationRepository) + ".Save"))
            {
                return _hdUserConfigurationService.Save(objectContext, hdConfig);
            }
        }

        public CommandResult<HomeDashboardUserConfigurationDto> Create(HomeDashboardUserConfigurationDto hdConfig)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UIConfigurationRepository) + ".Create"))
            {
                return _hdUserConfigurationService.Create(objectContext, hdConfig);
            }
        }

        public CommandResult<HomeDashboardUserConfigurationDto> Get(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UIConfigurationRepository) + ".Get"))
            {
                return _hdUserConfigurationService.Get(objectContext, id);
            }
        }

        /// <summary>
        /// Looks up a configuration by user, instance and type. isPrimaryControl defaults to true
        /// and is passed on unchanged.
        /// </summary>
        public CommandResult<HomeDashboardUserConfigurationDto> Get(Guid UserId, Guid InstanceId, Guid TypeId,
            Boolean isPrimaryControl = true)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UIConfigurationRepository) + ".Get"))
            {
                return _hdUserConfigurationService.Get(objectContext, UserId, InstanceId, TypeId, isPrimaryControl);
            }
        }
    }
}
