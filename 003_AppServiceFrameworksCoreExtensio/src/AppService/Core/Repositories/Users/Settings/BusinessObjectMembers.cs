// Members whose types come from 049 (cyviRix.Prm.BusinessObject, cyviRix.Framework.Context): compiled when
// WithBusinessObjects is true (see the project file).

namespace AppService.Core.Repositories.Users.Settings
{
    public partial interface ISettingRepository
    {
        T GetUserJsonSetting<T>(global::System.Guid userId, global::cyviRix.Prm.BusinessObject.SettingType settingType, string settingName, T defaultValue, bool ignoreCache = false);
        void SetUserJsonSetting<T>(global::System.Guid userId, global::cyviRix.Prm.BusinessObject.SettingType settingType, string settingName, T settingValue, bool asAttribute, bool ignoreCache = false);
    }
}
