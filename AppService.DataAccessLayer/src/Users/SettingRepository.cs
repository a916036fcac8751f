/*
 * Reads and writes per-user settings through one injected user-settings repository, and also
 * answers some provider lookups: EPCS settings, KDB configuration and the drug-search default.
 * Most public methods lock on that repository with Monitor. Inside the lock they call Init for the
 * given user, directly or through SetupUserSettingsRepository, then read or change settings, and
 * writers call Save. Provider settings are kept as one JSON string under
 * "DralanoNow"/"UserSettings". On every read, each device block (phone, tablet, desktop) is filled
 * from the mapped user settings DTO, and with desktop dashboard tiles when it has none.
 */
using System;
using System.Linq;
using System.Threading;
using System.Xml;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Repositories.Users.Settings;
using cyviRix.Prm.BusinessObject;
using Newtonsoft.Json;
using AppService.Core.Models.Users.Settings;
using Neo.Core;
using cyviRix.FrameworkBO;
using AppService.DomainLayer.Visits.Interfaces;
using FrameworkBO.Server.Interfaces.UserSettings;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Frameworks.Validation;
using AppService.DomainLayer.Common.Interfaces;
using AppService.Caching.InMemory;
using cyviRix.Prm.BusinessObject.Interfaces;
using AppService.Core.Models.Settings;
using AppService.Core.Services.Users;
using AppService.Core.Repositories;
using FrameworkBO.Server.Interfaces.Security;

namespace AppService.DataAccessLayer.Users
{
    public class SettingRepository : ISettingRepository
    {
        /// <summary>
        /// Serves both as the settings store and as the lock object for every locking method here.
        /// GetProperty and GetElement read it without calling Init, so they see whichever user the
        /// most recent Init loaded.
        /// </summary>
        private readonly IPrmCurrentUserSettingsRepository _userSettingsRepository;
        private readonly ICurrentUserMappingService _currentUserMappingService;
        private readonly IDesktopControlSettingRepository _desktopControlSettingRepository;
        private readonly IJsonSettingsFactory _jsonSettingsFactory;
        private readonly IVisitEntityRepository _visitEntityRepository;
        private readonly IEpcsService _epcsService;
        private readonly IDralanoCache _dralanoCache;
        private readonly IKdbConfigService _kdbConfigService;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IListRepository _listRepository;

        /// <summary>
        /// Taken from the static MobileLogger.Current once, when the repository is constructed.
        /// </summary>
        private readonly FrameworkBO.MobileLogging.IMobileLog _logger = FrameworkBO.MobileLogging.MobileLogger.Current;
        private readonly TimeSpan _userSettingsExpiration = TimeSpan.FromHours(1);
        /// <summary>
        /// Prefix joined with a user id by UserSettingsCacheKey.
        /// </summary>
        private const string UserSettingsKey = "CurrentUserSettingsDto:";
        private readonly ISecurityService _securityService;

        public SettingRepository(IPrmCurrentUserSettingsRepository userSettingsRepository, ICurrentUserMappingService currentUserMappingService,
            IDesktopControlSettingRepository desktopControlSettingRepository, IJsonSettingsFactory jsonSettingsFactory, IVisitEntityRepository visitEntityRepository,
            IEpcsService epcsService, IDralanoCache dralanoCache, IKdbConfigService kdbConfigService, IAppServerDbContext dbContextProvider, 
            ICurrentUserContext currentUserContext, AppService.Core.Repositories.IListRepository listRepository, ISecurityService securityService)
        {
            _userSettingsRepository = userSettingsRepository;
            _currentUserMappingService = currentUserMappingService;
            _desktopControlSettingRepository = desktopControlSettingRepository;
            _jsonSettingsFactory = jsonSettingsFactory;
            _visitEntityRepository = visitEntityRepository;
            _epcsService = epcsService;
            _dralanoCache = dralanoCache;
            _kdbConfigService = kdbConfigService;
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _listRepository = listRepository;
            _securityService = securityService;
        }

        /// <summary>
        /// Reads an element from the XML already loaded in the repository; it does not call Init,
        /// so the caller must have loaded the right user. Relative paths are rooted under
        /// //CurrentUser, and under Properties when isProperty is true.
        /// </summary>
        public XmlElement GetElement(string path, bool isProperty)
        {
            Monitor.Enter(_userSettingsRepository); // prevent concurrent access to current user's settings
            try
            {
                if (_userSettingsRepository.Xml == null)
                {
                    return null;
                }
                if (!path.StartsWith("//CurrentUser"))
                {
                    // Example: "/Theme" with isProperty true becomes
                    // "//CurrentUser/Properties/Theme"; "Settings/X" with isProperty false becomes
                    // "//CurrentUser/Settings/X". Paths already starting with "//CurrentUser" pass
                    // through unchanged.
                    if (path.StartsWith("/"))
                    {
                        path = "//CurrentUser" + (isProperty ? "/Properties" : "") + path;
                    }
                    else
                    {
                        path = "//CurrentUser/" + (isProperty ? "Properties/" : "") + path;
                    }
                }
                return cyviRix.Framework.Xml.XmlUtil.GetElement(_userSettingsRepository.Xml, path, true);
            }
            finally
            {
                Monitor.Exit(_userSettingsRepository);
            }
        }

        /// <summary>
        /// Loads the user's settings, then reads one setting as JSON. Returns defaultValue only
        /// when the stored setting is absent. The lock spans both Init and the read, as in the DTO
        /// methods.
        /// </summary>
        public T GetUserJsonSetting<T>(Guid userId, SettingType settingType, string settingName, T defaultValue, bool ignoreCache = false)
        {
            string message;
            bool isUserConfigExist;
            Monitor.Enter(_userSettingsRepository);
            try
            {
                _userSettingsRepository.Init(userId, out message, out isUserConfigExist, ignoreCache);
                // The null fallback passed here is what lets a missing setting be told apart from
                // a stored one.
                string json = _userSettingsRepository.GetSetting<string>(settingType, settingName, null);
                if (json == null)
                {
                    return defaultValue;
                }
                // Uses DefaultJsonSerializerSettings, the same settings SetUserJsonSetting writes
                // with, so a value written there reads back with the same shape.
                return JsonConvert.DeserializeObject<T>(json, cyviRix.FrameworkBO.Util.DefaultJsonSerializerSettings.Create());
            }
            finally
            {
                Monitor.Exit(_userSettingsRepository);
            }
        }

        /// <summary>
        /// Loads the user, stores the value as JSON and saves immediately, all under one lock. A
        /// null settingValue is passed on as a null string, not as the JSON text "null".
        /// </summary>
        public void SetUserJsonSetting<T>(Guid userId, SettingType settingType, string settingName, T settingValue, bool asAttribute, bool ignoreCache = false)
        {
            string message;
            bool isUserConfigExist;
            Monitor.Enter(_userSettingsRepository);
            try
            {
                _userSettingsRepository.Init(userId, out message, out isUserConfigExist, ignoreCache);
                string json = settingValue == null ? null : JsonConvert.SerializeObject(settingValue, cyviRix.FrameworkBO.Util.DefaultJsonSerializerSettings.Create());
                _userSettingsRepository.SetSetting(settingType, settingName, json, asAttribute);
                _userSettingsRepository.Save();
            }
            finally
            {
                Monitor.Exit(_userSettingsRepository);
            }
        }

        /// <summary>
        /// Same lock-then-Init pattern as GetUserJsonSetting, but reads a typed property instead of
        /// a JSON setting.
        /// </summary>
        public T GetUserProperty<T>(Guid userId, string propertyName, bool ignoreCache = false)
        {
            string message;
            bool isUserConfigExist;
            Monitor.Enter(_userSettingsRepository);
            try
            {
                _userSettingsRepository.Init(userId, out message, out isUserConfigExist, ignoreCache);
                return _userSettingsRepository.GetProperty<T>(propertyName);
            }
            finally
            {
                Monitor.Exit(_userSettingsRepository);
            }
        }

        /// <summary>
        /// No lock and no Init: returns the property from whichever user is currently loaded.
        /// </summary>
        public T GetProperty<T>(string propertyName)
        {
            return _userSettingsRepository.GetProperty<T>(propertyName);
        }

        /// <summary>
        /// Loads the user with the cache allowed (ignoreCache false), then builds the merged
        /// provider settings.
        /// </summary>
        public ProviderSettingsDto GetProviderSettings(Guid userId)
        {
            Monitor.Enter(_userSettingsRepository);
            try
            {
                bool userSettingsExisted = SetupUserSettingsRepository(userId, false);
                return GetProviderSettingsInternal(userId, userSettingsExisted);
            }
            finally
            {
                Monitor.Exit(_userSettingsRepository);
            }
        }

        /// <summary>
        /// Delegates straight to the EPCS service; it does not touch the user-settings repository,
        /// so it takes no lock.
        /// </summary>
        public ProviderEpcsSettingsDto GetProviderEpcsSettings(Guid userId, Guid? siteId = null)
        {
            return _epcsService.GetProviderEpcsSettings(userId, siteId);
        }

        public CommandResult<ProviderSettingsDto> SaveProviderSettings(Guid userId, ProviderSettingsDto settings)
        {
            Monitor.Enter(_userSettingsRepository);
            try
            {
                // Loads with ignoreCache true, so the blocks merged into the incoming settings
                // come from freshly loaded state.
                bool userSettingsExisted = SetupUserSettingsRepository(userId, true);
                var currentSettings = GetProviderSettingsInternal(userId, userSettingsExisted);
                SetSettings(settings, currentSettings);
                _userSettingsRepository.Save();
                // Monitor is reentrant, so this nested GetProviderSettings can take the lock
                // already held. It runs Init again with the cache allowed and rebuilds every
                // derived field, so the caller gets the merged view rather than the DTO it sent.
                return CommandResult.Success(GetProviderSettings(userId));
            }
            finally
            {
                Monitor.Exit(_userSettingsRepository);
            }
        }

        public CurrentUserSettingsDto GetUserSettings(Guid userId, bool ignoreCache = false, bool loginInitialLoad = false)
        {
            Monitor.Enter(_userSettingsRepository);
            try
            {
                // loginInitialLoad is passed through to Init; with the defaults it behaves like a
                // normal cached load.
                bool userSettingsExisted = SetupUserSettingsRepository(userId, ignoreCache, loginInitialLoad);
                return GetUserSettingsInternal(userId, userSettingsExisted);
            }
            finally
            {
                Monitor.Exit(_userSettingsRepository);
            }
        }

        public CurrentUserDPNSettingsDto GetUserSettingsWithDPN(Guid userId, bool ignoreCache = false)
        {
            Monitor.Enter(_userSettingsRepository);
            try
            {
                bool userSettingsExisted = SetupUserSettingsRepository(userId, ignoreCache);
                var userDPNSettings = new CurrentUserDPNSettingsDto();
                userDPNSettings.userSettings = GetUserSettingsInternal(userId, userSettingsExisted);
                // Calls the repository's own GetElement with a relative path, not this class's
                // path-rewriting GetElement.
                XmlElement xml = _userSettingsRepository.GetElement("Settings/DynamicProcedureNote", false);
                // DynamicProcedureNoteXml stays unset when mapping returned null or the element is
                // absent.
                if (userDPNSettings.userSettings != null && xml != null)
                {
                    userDPNSettings.DynamicProcedureNoteXml = xml.OuterXml;
                }
                return userDPNSettings;
            }
            finally
            {
                Monitor.Exit(_userSettingsRepository);
            }
        }

        public CommandResult<PrintSetDto> UpdatePrintSetUserSetting(PrintSetDto printSetDto)
        {
            // The user comes from the current request context, not from a parameter, so only the
            // caller's own settings can change.
            var userId = _currentUserContext.CurrentUser.UserId;
            Monitor.Enter(_userSettingsRepository);
            try
            {
                // Loads the current user's settings without the cache into the repository before
                // PrintSetUid is changed and saved.
                var currentSettings = GetProviderSettingsInternalWithSetup(userId, true);
                _userSettingsRepository.PrintSetUid = printSetDto.PrintSetUid;
                _userSettingsRepository.Save();
            }
            finally
            {
                Monitor.Exit(_userSettingsRepository);
            }
            // Returns the DTO it was given, after the lock is released; nothing is read back.
            return CommandResult.Success(printSetDto);
        }

        public CommandResult UpdateAngularHomepageFavorites(AngularHomepageFavoritesDto angularHomepageFavoritesDto)
        {
            var userId = _currentUserContext.CurrentUser.UserId;
            Monitor.Enter(_userSettingsRepository);
            try
            {
                var currentSettings = GetProviderSettingsInternalWithSetup(userId, true);
                // A null DTO is stored as a null string, using the same serializer settings as the
                // other JSON settings.
                string json = angularHomepageFavoritesDto == null ? null : JsonConvert.SerializeObject(angularHomepageFavoritesDto, cyviRix.FrameworkBO.Util.DefaultJsonSerializerSettings.Create());
                // Written as an element (asAttribute false) under the AngularHomepage type with
                // the name "Favorites".
                _userSettingsRepository.SetSetting(SettingType.AngularHomepage, "Favorites", json, false);
                _userSettingsRepository.Save();
            }
            finally
            {
                Monitor.Exit(_userSettingsRepository);
            }
            return CommandResult.Success();
        }

        #region Private Methods

        private ProviderSettingsDto GetProviderSettingsInternalWithSetup(Guid userId, bool ignoreCache)
        {
            bool userSettingsExisted = SetupUserSettingsRepository(userId, ignoreCache);
            return GetProviderSettingsInternal(userId, userSettingsExisted);
        }

        /// <summary>
        /// Starts from the stored JSON, or an empty DTO when none is stored. The Lazy wrappers mean
        /// each source is computed at most once across all three devices. Desktop tiles are loaded
        /// only if some device lacks DashboardSettings. Example: if only the phone block has a
        /// dashboard, the tiles are loaded once and the same instance is given to tablet and
        /// desktop. The user settings DTO is always computed, because LoadSettings reads it
        /// unconditionally.
        /// </summary>
        private ProviderSettingsDto GetProviderSettingsInternal(Guid userId, bool useCachedUserSettings)
        {
            ProviderSettingsDto settings = GetProviderSettings() ?? new ProviderSettingsDto();
            var settingsFromDesktop = new Lazy<ProviderDashboardSettingsDto>(() => GetProviderDashboardSettingsFromDesktopSettings(userId));
            var userSettings = new Lazy<CurrentUserSettingsDto>(() => GetUserSettingsInternal(userId, useCachedUserSettings));
            settings.PhoneSettings = LoadSettings(settings.PhoneSettings, settingsFromDesktop, userSettings);
            settings.TabletSettings = LoadSettings(settings.TabletSettings, settingsFromDesktop, userSettings);
            settings.DesktopSettings = LoadSettings(settings.DesktopSettings, settingsFromDesktop, userSettings);
            return settings;
        }

        /// <summary>
        /// Maps from the state currently loaded in the repository, so Init must come first. Each
        /// call opens and disposes its own object context.
        /// </summary>
        private CurrentUserSettingsDto GetUserSettingsInternal(Guid userId, bool useCachedUserSettings)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(SettingRepository)))
            {
                return _currentUserMappingService.GetUserSettings(context, _userSettingsRepository);
            }
        }

        /// <summary>
        /// Of the stored device block, only DashboardSettings is kept when present. Every other
        /// field below is overwritten from the user settings on each read, so values saved in the
        /// JSON for them do not survive a read. FncSettings and GeneralNoteTypes are new objects
        /// per device; other values are assigned by reference.
        /// </summary>
        private ProviderDeviceSettingsDto LoadSettings(ProviderDeviceSettingsDto settings, Lazy<ProviderDashboardSettingsDto> settingsFromDesktop, Lazy<CurrentUserSettingsDto> userSettings)
        {
            if (settings == null)
            {
                settings = new ProviderDeviceSettingsDto();
            }
            if (settings.DashboardSettings == null)
            {
                settings.DashboardSettings = settingsFromDesktop.Value;
            }
            settings.AngularHomepageSettings = userSettings.Value.AngularHomepageSettings;
            settings.FncSettings = new ProviderFncSettingsDto()
            {
                WarnWhenEditingCompleteNote = userSettings.Value.WarnWhenEditingCompleteNote,
                DisplaySBStartStopTimes = userSettings.Value.DisplaySBStartStopTimes
            };
            settings.Licenses = userSettings.Value.Licenses;
            settings.GeneralNoteTypes = new GeneralNoteTypesDto()
            {
                DefaultVitalsSettingId = userSettings.Value.DefaultVitalsSettingId,
                PhoneMessageGeneralNoteTypeId = userSettings.Value.PhoneMessageGeneralNoteTypeId,
                PortalMessageGeneralNoteTypeId = userSettings.Value.PortalMessageGeneralNoteTypeId,
                TaskMessageGeneralNoteTypeId = userSettings.Value.TaskMessageGeneralNoteTypeId,
                RxRefillMessageGeneralNoteTypeId = userSettings.Value.RxRefillMessageGeneralNoteTypeId,
                PharmacyGeneralNoteTypeId = userSettings.Value.PharmacyGeneralNoteTypeId
            };
            settings.DefaultSuperbillStatusId = userSettings.Value.SuperbillStatusId;
            settings.IsERxEnabled = userSettings.Value.IsErxEnabled;
            settings.AllowEPCSGoldLAC = userSettings.Value.AllowEPCSGoldLAC;
            settings.AllowEPCSGoldPOB = userSettings.Value.AllowEPCSGoldPOB;
            settings.IsProvider = userSettings.Value.IsProvider;
            settings.NPI = userSettings.Value.NPI;
            // A separate context is opened for each device block, so one provider-settings read
            // opens three of them here.
            using(var context = _dbContextProvider.GetDefaultObjectContext(nameof(SettingRepository))) 
            {
                settings.IsCacheClient = _currentUserMappingService.GetIsCacheClient(context);
            }
            settings.IsCacheUser = userSettings.Value.IsCacheUser;
            settings.AllowImperialUnitsInPrescription = userSettings.Value.AllowImperialUnitsInPrescription;
            settings.Security = userSettings.Value.Security;
            settings.ClinicalNoteTypes = userSettings.Value.ClinicalNoteTypes;
            settings.FndConfigurations = userSettings.Value.FndConfigurations;
            settings.DesktopAddIns = userSettings.Value.DesktopAddIns;
            settings.FhirClientAddIns = userSettings.Value.FHIRClientAddIns;
            settings.CustomNotePrints = userSettings.Value.CustomNotePrints;
            settings.UserSettingId = userSettings.Value.UserSettingId;

            return settings;
        }

        /// <summary>
        /// Picks up to five desktop tiles, ordered by ZIndex, then ColumnNumber, then DisplayOrder.
        /// Example: seven tiles all with ZIndex 0 gives the five with the lowest column, ties
        /// broken by display order. Fewer than five tiles are all returned.
        /// </summary>
        private ProviderDashboardSettingsDto GetProviderDashboardSettingsFromDesktopSettings(Guid userId)
        {
            var tiles = _desktopControlSettingRepository.LoadDesktopSettings(userId)
                                                       .OrderBy(e => e.ZIndex)
                                                       .ThenBy(e => e.ColumnNumber)
                                                       .ThenBy(e => e.DisplayOrder)
                                                       .Take(5)
                                                       .ToList();

            return new ProviderDashboardSettingsDto()
            {
                Tiles = tiles,
            };
        }

        /// <summary>
        /// Reads the raw JSON setting and returns null when it is absent. The JSON factory's
        /// serializer settings must match those SetSettings writes with, which differ from the
        /// DefaultJsonSerializerSettings used for the other JSON settings.
        /// </summary>
        private ProviderSettingsDto GetProviderSettings()
        {
            string settings = _userSettingsRepository.GetSetting<string>(
                "DralanoNow",
                "UserSettings", null);

            if (settings == null)
            {
                return null;
            }

            return JsonConvert.DeserializeObject<ProviderSettingsDto>(settings,
                                                                        _jsonSettingsFactory.CreateSerializerSettings());
        }

        /// <summary>
        /// Each device block the caller left null is taken from currentSettings; a non-null
        /// incoming block replaces the stored one whole, with no field-level merge. Because
        /// currentSettings was built by GetProviderSettingsInternal, the derived fields copied in
        /// by LoadSettings are serialized into the stored JSON too.
        /// </summary>
        private void SetSettings(ProviderSettingsDto settings, ProviderSettingsDto currentSettings)
        {
            if (settings.PhoneSettings == null && currentSettings.PhoneSettings != null)
            {
                settings.PhoneSettings = currentSettings.PhoneSettings;
            }
            if (settings.TabletSettings == null && currentSettings.TabletSettings != null)
            {
                settings.TabletSettings = currentSettings.TabletSettings;
            }
            if (settings.DesktopSettings == null && currentSettings.DesktopSettings != null)
            {
                settings.DesktopSettings = currentSettings.DesktopSettings;
            }
            string json = JsonConvert.SerializeObject(settings, _jsonSettingsFactory.CreateSerializerSettings());
            // Only updates the repository in memory; the caller is responsible for Save.
            _userSettingsRepository.SetSetting("DralanoNow", "UserSettings", json);
        }

        /// <summary>
        /// Loads the user's settings into the shared repository and logs Init's message. Returns
        /// whether a user configuration already existed. Callers hold the lock while calling this.
        /// </summary>
        private bool SetupUserSettingsRepository(Guid userId, bool ignoreCache, bool loginInitialLoad = false)
        {
            string message;
            bool isUserConfigExist;
            _userSettingsRepository.Init(userId, out message, out isUserConfigExist, ignoreCache, loginInitialLoad);
            _logger.Info(message);
            return isUserConfigExist;
        }

        /// <summary>
        /// Example: a Guid user id yields the prefix followed by the Guid in its default hyphenated
        /// form.
        /// </summary>
        private static string UserSettingsCacheKey(Guid userId)
        {
            return $"{UserSettingsKey}{userId}";
        }

        #region kdbConfigSettings

        /// <summary>
        /// KDB lookups go through a fresh object context and do not use the user-settings
        /// repository, so no lock is taken.
        /// </summary>
        public KdbConfigurationSettingDto GetKdbConfigSetting(Guid? userId, Guid? renderingProviderId, Guid? billingProviderId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(SettingRepository)))
            {
                return _kdbConfigService.GetKdbConfiguration(context, userId, renderingProviderId, billingProviderId);
            }
        }

        public KdbConfigurationSettingDto GetKdbConfigSetting(Guid? userId, Guid? visitId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(SettingRepository)))
            {
                return _kdbConfigService.GetKdbConfiguration(context, userId, visitId);
            }
        }

        #endregion

        /// <summary>
        /// Returns false when providerId is null or no provider matches it; otherwise returns the
        /// provider's own flag.
        /// </summary>
        public bool GetDefaultDrugSearchIncludeInactive(Guid? providerId)
        {
            if (providerId == null)
            {
                return false;
            }
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(SettingRepository)))
            {
                var provider = new ProviderFactory(context).FindObject(providerId.Value);
                if (provider != null)
                {
                    return provider.DrugSearchIncludeInactive;
                }
            }
            return false;
        }
        #endregion
    }
}
