/*
 * Reads and saves Dx tile configurations, each result wrapped in a CommandResult: a list for given
 * ids, a list of all of them, and the saved DTO back.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Configuration;
using AppService.Frameworks.Validation;

namespace cyviRix.FrameworkBO.Interfaces.Configuration
{
    public interface IDxTileConfigurationRepository
    {
        CommandResult<IList<DxTileConfigurationDto>> GetConfigs(IEnumerable<Guid> configIds);
        CommandResult<IList<DxTileConfigurationDto>> GetAllConfigs();
        CommandResult<DxTileConfigurationDto> SaveConfig(DxTileConfigurationDto dto);
    }
}
