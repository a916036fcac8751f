using System;
using System.Collections.Generic;
using AppService.Core.Models.Users.Settings;

namespace FrameworkBO.Server.Interfaces.UserSettings
{
    /// <summary>
    /// User Setting Service for Clinical Note Types
    /// </summary>
	public interface IClinicalNoteTypeSettings
	{
        /// <summary>
        /// Returns the dtos of this setting type that was saved by the user
        /// </summary>
		IEnumerable<CurrentUserSettingsDto.UserSettingsClinicalNoteTypeDto> GetUserSettings(Guid currentUserUid);
	}
}
