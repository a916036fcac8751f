/*
 * Reads and writes facility portal configuration. Each call opens a default object context and
 * hands it to the facility portal settings service. Reads return the service result directly,
 * while writes commit through the context only when the service reports success. The context is
 * disposed when the call ends.
 */
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Repositories.FacilityPortal;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FacilityPortal;

namespace AppService.DataAccessLayer.Settings.FacilityPortal;

public class FacilityPortalSettingsRepository : IFacilityPortalSettingsRepository
{
    private readonly IAppServerDbContext _dbContextProvider;
    private readonly IFacilityPortalSettingsService _facilityPortalSettingsService;

    public FacilityPortalSettingsRepository(
        IAppServerDbContext dbContextProvider,
        IFacilityPortalSettingsService facilityPortalSettingsService)
    {
        _dbContextProvider = dbContextProvider;
        _facilityPortalSettingsService = facilityPortalSettingsService;
    }

    public CommandResult<FacilityPortalConfigurationsDto> GetFacilityPortalConfiguration()
    {
        using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FacilityPortalSettingsRepository"))
        {
            var result = _facilityPortalSettingsService.GetFacilityPortalConfigurationDto(objectContext);
            return result;
        }
    }

    /// <summary>
    /// The service stages the update in objectContext, and SaveChanges runs only when IsSuccess is
    /// true. A failed result is therefore returned without anything being saved here, and the same
    /// CommandResult is returned in both cases.
    /// </summary>
    public CommandResult<bool> PostFacilityPortalConfiguration(FacilityPortalConfigurationsDto facilityPortalConfigurationDto)
    {
        using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FacilityPortalSettingsRepository"))
        {
            var commandResult = _facilityPortalSettingsService.PostFacilityPortalConfiguration(objectContext, facilityPortalConfigurationDto);
            if (commandResult.IsSuccess)
            {
                objectContext.SaveChanges();
            }
            return commandResult;
        }
    }
}
