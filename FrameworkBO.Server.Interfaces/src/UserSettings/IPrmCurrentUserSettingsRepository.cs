/*
 * Declares initialising, reloading and saving a user's settings and license data, and replacing a
 * single setting with an XmlElement selected by SettingType or by name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using AppService.Core.Models.Users.Settings;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace FrameworkBO.Server.Interfaces.UserSettings
{
    /// <summary>
    /// The Settings service for the PRM CurrentUser structure that
    /// provides a common interface for settings.
    /// </summary>
    public interface IPrmCurrentUserSettingsRepository : ICurrentUserBase, IDisposable
    {
        bool Init(Guid userUid);
        /// <summary>
        /// This overload returns a message and whether the data came from the cache, can be told to
        /// ignore the cache, and can flag the load as the first one at login.
        /// </summary>
        bool Init(Guid userUid, out string msg, out bool loadedFromCache, bool ignoreCache, bool loginInitialLoad = false);
        bool InitIfNeeded(Guid userUid);
        bool ReloadUser();
        bool ReloadUser(out string msg);

        void SetSetting(SettingType settingType, XmlElement element);
        void SetSetting(string settingType, XmlElement element);
        void Save();
        HashSet<ConsentMedicationSettingDto> GetConsentMedications();

        bool ReloadLicense();
        bool ReloadLicense(out string msg);
    }
}
