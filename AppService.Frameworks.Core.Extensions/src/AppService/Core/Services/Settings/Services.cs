/*
 * Declares a provider directory service with an enabled flag and with settings keyed by provider
 * id and a nullable service site id.
 */
using System;
using AppService.Core.Models.Providers;

namespace AppService.Core.Services.Settings
{
    public interface IProviderDirectoryService
    {
        bool GetIsProviderDirectoryEnabled();
        ProviderDirectoryServiceLevelSettingsDto GetProviderDirectoryServiceLevelSettings(Guid providerId, Guid? serviceSiteId);
    }
}
