/*
 * Contract for loading the current user's settings as a DTO through a given ObjectContext.
 */
using AppService.Core.Models.Users.Settings;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.Data
{
    public interface IPrmSettingRepository
    {
        CurrentUserSettingsDto GetCurrentUserSettings(ObjectContext objectContext);
    }
}
