/*
 * Declares the user-settings contracts: dashboard tile settings, a source of Json.NET serializer
 * settings, and the rest of the partial ISettingRepository. That repository reads raw XML
 * elements, typed user and global properties, provider, EPCS, current-user and KDB configuration
 * settings, and saves some of them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using AppService.Core.Models.Settings;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Users.Settings
{
    public interface IDesktopControlSettingRepository
    {
        IEnumerable<ProviderDashboardTileSettingDto> LoadDesktopSettings(ProviderDashboardTileSettingDto.ProviderDashboardTileTypes type, Guid userId);
        IEnumerable<ProviderDashboardTileSettingDto> LoadDesktopSettings(Guid userId);
    }

    /// <summary>
    /// Generic counterpart tied to a single tile type through Type, whose per-user load returns T
    /// rather than the tile DTO.
    /// </summary>
    public interface IDesktopControlSettingRepository<T>
    {
        IEnumerable<T> LoadDesktopSettings(Guid userId);
        ProviderDashboardTileSettingDto.ProviderDashboardTileTypes Type { get; }
    }

    /// <summary>
    /// Hands out Newtonsoft.Json serializer settings from one place.
    /// </summary>
    public interface IJsonSettingsFactory
    {
        global::Newtonsoft.Json.JsonSerializerSettings CreateSerializerSettings();
    }

    public partial interface ISettingRepository
    {
        XmlElement GetElement(string path, bool isProperty);
        /// <summary>
        /// ignoreCache defaults to false here, in GetUserSettings and in GetUserSettingsWithDPN.
        /// </summary>
        T GetUserProperty<T>(Guid userId, string propertyName, bool ignoreCache = false);
        T GetProperty<T>(string propertyName);
        ProviderSettingsDto GetProviderSettings(Guid userId);
        ProviderEpcsSettingsDto GetProviderEpcsSettings(Guid userId, Guid? siteId = null);
        CommandResult<ProviderSettingsDto> SaveProviderSettings(Guid userId, ProviderSettingsDto settings);
        CurrentUserSettingsDto GetUserSettings(Guid userId, bool ignoreCache = false, bool loginInitialLoad = false);
        CurrentUserDPNSettingsDto GetUserSettingsWithDPN(Guid userId, bool ignoreCache = false);
        CommandResult<PrintSetDto> UpdatePrintSetUserSetting(PrintSetDto printSetDto);
        CommandResult UpdateAngularHomepageFavorites(AngularHomepageFavoritesDto angularHomepageFavoritesDto);
        /// <summary>
        /// Of the two overloads, one takes rendering and billing provider ids and the next a visit
        /// id; every id is nullable.
        /// </summary>
        KdbConfigurationSettingDto GetKdbConfigSetting(Guid? userId, Guid? renderingProviderId, Guid? billingProviderId);
        KdbConfigurationSettingDto GetKdbConfigSetting(Guid? userId, Guid? visitId);
        bool GetDefaultDrugSearchIncludeInactive(Guid? providerId);
    }
}
