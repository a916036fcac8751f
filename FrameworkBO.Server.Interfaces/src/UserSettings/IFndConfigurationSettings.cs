using System;
using System.Collections.Generic;
using AppService.Core.Models.Users.Settings;

namespace FrameworkBO.Server.Interfaces.UserSettings
{
    /// <summary>
    /// Setting Service for fee and discount configurations
    /// </summary>
    public interface IFndConfigurationSettings
	{
        /// <summary>
        /// Returns the dtos of this setting type that was saved by the user
        /// </summary>
		IEnumerable<CurrentUserSettingsDto.UserSettingsFndConfigurationDto> GetUserSettings(Guid currentUserUid);
	}
}
