/*
 * Reads provider directory settings through a database object context that is opened and disposed
 * within each call. One method reports whether the provider directory feature is enabled. The
 * other copies a provider's directory flags and SPI into a DTO for a given service site.
 */
using System;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Models.Providers;
using AppService.Core.Services.Settings;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Settings
{
    public class ProviderDirectoryService : IProviderDirectoryService
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public ProviderDirectoryService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public bool GetIsProviderDirectoryEnabled()
        {
            // The context is disposed as soon as the check returns.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ProviderContextValue", null))
            {
                return ProviderDirectory.IsProviderDirectoryEnabled(objectContext);
            }
        }

        /// <summary>
        /// Returns a DTO and never null. When the provider or its directory is not found, every
        /// flag is false, DoesProviderDirectoryExist is false and SPI is empty, so callers tell the
        /// cases apart by DoesProviderDirectoryExist.
        /// </summary>
        public ProviderDirectoryServiceLevelSettingsDto GetProviderDirectoryServiceLevelSettings(Guid providerId, Guid? serviceSiteId)
        {
            var providerDirectoryServiceLevelSettingsDto = new ProviderDirectoryServiceLevelSettingsDto
            { DoesProviderDirectoryExist = false, IsCancelRxEnabled = false, IsChangeRxEnabled = false, IsEPAEnabled = false, IsNewRxEnabled = false, IsRefillRxEnabled = false, IsRxFillEnabled = false, IsSPOEnabled = false, SPI = string.Empty };

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ProviderDirectoryService", null))
            {
                var provider = new ProviderFactory(objectContext).FindObject(providerId);

                if (provider != null)
                {
                    // A null serviceSiteId is passed on as Guid.Empty.
                    var providerDirectory = ProviderDirectory.GetProviderDirectory(provider, serviceSiteId.GetValueOrDefault());

                    if (providerDirectory != null)
                    {
                        // All values are copied into the DTO before the using block disposes the
                        // context.
                        providerDirectoryServiceLevelSettingsDto.DoesProviderDirectoryExist = true;
                        providerDirectoryServiceLevelSettingsDto.IsCancelRxEnabled = providerDirectory.IsCancelRxEnabled;
                        providerDirectoryServiceLevelSettingsDto.IsChangeRxEnabled = providerDirectory.IsChangeRxEnabled;
                        providerDirectoryServiceLevelSettingsDto.IsEPAEnabled = providerDirectory.IsEPAEnabled;
                        providerDirectoryServiceLevelSettingsDto.IsNewRxEnabled = providerDirectory.IsNewRxEnabled;
                        providerDirectoryServiceLevelSettingsDto.IsRefillRxEnabled = providerDirectory.IsRefillRxEnabled;
                        providerDirectoryServiceLevelSettingsDto.IsRxFillEnabled = providerDirectory.IsRxFillEnabled;
                        providerDirectoryServiceLevelSettingsDto.IsSPOEnabled = providerDirectory.IsSPOEnabled;
                        providerDirectoryServiceLevelSettingsDto.SPI = providerDirectory.SPI;
                    }
                }
            }

            return providerDirectoryServiceLevelSettingsDto;
        }
    }
}
