/*
 * Declares storage for a user's home dashboard configuration: save, create and two lookups, each
 * returning its DTO wrapped in a CommandResult.
 */
using System;
using AppService.Frameworks.Validation;

namespace AppService.Core.Models.HomeDashboard
{
    public interface IHomeDashboardUserConfigurationRepository
    {
        CommandResult<HomeDashboardUserConfigurationDto> Save(HomeDashboardUserConfigurationDto hdConfig);
        CommandResult<HomeDashboardUserConfigurationDto> Create(HomeDashboardUserConfigurationDto hdConfig);
        CommandResult<HomeDashboardUserConfigurationDto> Get(Guid id);
        /// <summary>
        /// Finds a configuration by user, instance and type; isPrimaryControl is true when the
        /// caller leaves it out.
        /// </summary>
        CommandResult<HomeDashboardUserConfigurationDto> Get(Guid UserId, Guid InstanceId, Guid TypeId, bool isPrimaryControl = true);
    }
}
