using System;

namespace FrameworkBO.Server.Interfaces.UserSettings
{
    /// <summary>
    /// Loads a Specific User Setting that must implement Defaulted
    /// </summary>
    public interface ISpecificSettingLoader<out T>
    {
        /// <summary>
        /// Returns the id of this setting
        /// </summary>
        Guid Id { get; }
        /// <summary>
        /// Loads the setting and returns either the v as htm or xml
        /// or null.
        /// </summary>
        T Load(IPrmCurrentUserSettingsRepository userSettingsRepository, Guid userId, bool useCachedUserSettings);
    }
}
