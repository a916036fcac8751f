/*
 * UI configuration storage, every call returning a CommandResult. It covers one config by id, all
 * configs of a data type id, the user and homepage user lists, an update of a
 * person-to-configuration DTO, and Save or SaveAs of a UIConfigurationDto.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Configuration;
using AppService.Frameworks.Validation;

namespace cyviRix.FrameworkBO.Interfaces.Configuration
{
    public interface IUIConfigurationRepository
    {
        CommandResult<UIConfigurationDto> GetConfig(Guid configId);
        CommandResult<IList<UIConfigurationDto>> GetAllConfigs(Guid dataTypeId);
        CommandResult<IList<UIConfigurationDto>> GetUserList();
        CommandResult<IList<UIConfigurationDto>> GetHomepageUserList();
        CommandResult<RelPersonUIConfigurationUpdateDto> UpdateUserList(RelPersonUIConfigurationUpdateDto dto);
        CommandResult<UIConfigurationDto> Save(UIConfigurationDto uiConfig);
        CommandResult<UIConfigurationDto> SaveAs(UIConfigurationDto uiConfig);
    }
}
