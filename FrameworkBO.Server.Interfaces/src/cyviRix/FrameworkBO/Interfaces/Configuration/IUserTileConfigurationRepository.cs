/*
 * Per-user tile configuration storage. Save takes a raw Newtonsoft JObject with a tile
 * configuration uid and returns a JObject, while the reads return typed UserTileConfigurationDto
 * values by tile, UI configuration or group UI configuration uid.
 * ResetUserTileConfigurationOverrides takes no arguments and yields a bool.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Configuration;
using AppService.Frameworks.Validation;
using Newtonsoft.Json.Linq;

namespace cyviRix.FrameworkBO.Interfaces.Configuration
{
    public interface IUserTileConfigurationRepository
    {
        CommandResult<JObject> Save(JObject uiConfig, Guid tileConfigurationUid);
        CommandResult<UserTileConfigurationDto> GetUserTileConfiguration(Guid tileConfigurationUid);
        CommandResult<IEnumerable<UserTileConfigurationDto>> GetUserTileConfigurationListForUiConfiguration(Guid uiConfigurationUid);
        CommandResult<IEnumerable<UserTileConfigurationDto>> GetUserTileConfigurationListForGroupUiConfiguration(Guid groupUiConfigurationUid);
        CommandResult<bool> ResetUserTileConfigurationOverrides();
    }
}
