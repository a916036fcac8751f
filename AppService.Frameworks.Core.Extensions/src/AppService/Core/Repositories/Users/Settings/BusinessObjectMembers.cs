/*
 * Adds generic getters and setters for per-user JSON settings to the partial ISettingRepository,
 * keyed by user, setting type and name; the getter takes a default value.
 */
namespace AppService.Core.Repositories.Users.Settings
{
    public partial interface ISettingRepository
    {
        T GetUserJsonSetting<T>(global::System.Guid userId, global::cyviRix.Prm.BusinessObject.SettingType settingType, string settingName, T defaultValue, bool ignoreCache = false);
        void SetUserJsonSetting<T>(global::System.Guid userId, global::cyviRix.Prm.BusinessObject.SettingType settingType, string settingName, T settingValue, bool asAttribute, bool ignoreCache = false);
    }
}
