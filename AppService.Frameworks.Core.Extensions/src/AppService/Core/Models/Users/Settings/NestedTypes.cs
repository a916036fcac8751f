namespace AppService.Core.Models.Users.Settings
{
    public partial class CurrentUserSettingsDto
    {
        /// <summary>A user's settings profile (ListUserSetting): its values by column, when the profile is among the ones asked for.</summary>
        public partial class UserSettingsDto
        {
            public string Name { get; set; }
            public global::System.Guid UserId { get; set; }
            public global::System.Guid UserSettingId { get; set; }
            public global::System.Collections.Generic.Dictionary<string, object> Values { get; set; }
        }

        public partial class UserSettingsFndConfigurationDto
        {
        }

        public partial class UserSettingsClinicalNoteTypeDto
        {
        }
    }
}
