namespace AppService.Core.Models.Users.Settings
{
    public partial class CurrentUserSettingsDto
    {
        public partial class UserSettingsDto
        {
        }

        public partial class UserSettingsFndConfigurationDto
        {
        }

        public partial class UserSettingsClinicalNoteTypeDto
        {
        }
    }
}
