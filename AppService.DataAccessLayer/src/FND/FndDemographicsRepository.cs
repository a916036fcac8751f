/*
 * Loads a patient's demographics through the demographics service, giving it a fresh object
 * context and a license check bound to the current user. The context lives only for the one
 * service call. The license callback lets the service ask about any product code it needs while it
 * runs.
 */
using AppService.Core.Models.FND.Demographics;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.FND.Demographics;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.UserSettings;
using Neo.Core;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject.Interfaces;
using System;

namespace AppService.DataAccessLayer.FND
{
    public class FndDemographicsRepository : IFndDemographicsRepository
    {
        private readonly IAppServerDbContext _appServerDbContext;
        private readonly IFndDemographicsService _fndDemographicsService;
        private readonly IPrmCurrentUserSettingsRepository _currentUserSettingsRepository;
        private readonly ICurrentUserContext _currentUserContext;

        public FndDemographicsRepository(IAppServerDbContext appServerDbContext, IFndDemographicsService fndDemographicsService,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository, ICurrentUserContext currentUserContext)
        {
            _appServerDbContext = appServerDbContext;
            _fndDemographicsService = fndDemographicsService;
            _currentUserSettingsRepository = currentUserSettingsRepository;
            _currentUserContext = currentUserContext;
        }

        public CommandResult<FndDemographicsDto> GetDemographics(Guid patientId, DateTime? visitDate = null)
        {
            using (var objectContext = _appServerDbContext.GetDefaultObjectContext("FndDemographicsRepository"))
            {
                // HasLicense is passed as a delegate, so license checks run inside the service and
                // only for the codes it asks about; visitDate stays null when the caller omits it.
                return _fndDemographicsService.GetDemographics(objectContext, patientId, HasLicense, visitDate);
            }
        }

        private bool HasLicense(string productCode)
        {
            // InitIfNeeded runs on every check, so the settings repository holds the current
            // user's settings before any product code is looked up.
            _currentUserSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);
            return _currentUserSettingsRepository.HasLicense(productCode);
        }
    }
}
