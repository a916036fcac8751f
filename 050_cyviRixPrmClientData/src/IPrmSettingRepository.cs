using AppService.Core.Models.Users.Settings;
using cyviRix.Framework.Repositories;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Security;
using cyviRix.FrameworkBO.Interfaces;
using Neo.SqlGenerator;
using Neo.Core;

namespace cyviRix.Prm.Client.Data
{
    /// <summary>
    /// Reads the settings of the signed-in user through the given context.
    /// </summary>
    public interface IPrmSettingRepository
    {
        CurrentUserSettingsDto GetCurrentUserSettings(ObjectContext objectContext);
    }
}
