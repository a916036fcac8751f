using System;
using System.Collections.Generic;
using AppService.Core.Models.Users.Settings;
using AppService.Frameworks.Validation;

namespace FrameworkBO.Server.Interfaces.UserSettings
{
    /// <summary>
    /// Main setting service to load user settings
    /// </summary>
    public interface ISpecificSettingService
    {
        /// <summary>
        /// Gets the user settings where the setting id is in the list of setting ids in selected settings
        /// This method is used by the server side WB controllers.
        /// </summary>
        CommandResult<CurrentUserSettingsDto.UserSettingsDto> GetSettings(
            IEnumerable<Guid> settingIds, 
            bool ignoreCache = false, 
            bool loginInitialLoad = false);
    }
}    
