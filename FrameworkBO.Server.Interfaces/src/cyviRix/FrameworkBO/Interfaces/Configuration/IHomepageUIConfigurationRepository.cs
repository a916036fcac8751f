/*
 * Homepage UI configuration storage, with each outcome in a CommandResult: Save returns the stored
 * DTO, Get reads by group id, UpdateUserConfig yields a Guid, and IsValidName checks a name.
 */
using System;
using AppService.Core.Models.Configuration;
using AppService.Frameworks.Validation;

namespace cyviRix.FrameworkBO.Interfaces.Configuration
{
    public interface IHomepageUIConfigurationRepository
    {
        CommandResult<HomepageUIConfigurationDto> Save(HomepageUIConfigurationDto hpUiConfig);
        CommandResult<HomepageUIConfigurationDto> Get(Guid groupUiConfigId);
        CommandResult<Guid> UpdateUserConfig(Guid groupUiConfigId);
        CommandResult<bool> IsValidName(string configName);
    }
}
