/*
 * Loads the current user's settings by passing the given ObjectContext and the application's
 * current user to the injected mapping service, which builds the DTO.
 */
using AppService.Core.Models.Users.Settings;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using AppService.Core.Services.Users;

namespace cyviRix.Prm.Client.Data
{
    public class PrmSettingRepository: IPrmSettingRepository
    {
        private readonly ICurrentUserMappingService _currentUserMappingService;

        public PrmSettingRepository(ICurrentUserMappingService currentUserMappingService)
        {
            _currentUserMappingService = currentUserMappingService;
        }

        public CurrentUserSettingsDto GetCurrentUserSettings(ObjectContext objectContext)
        {
            // The user comes from the static PrmApplication.ApplicationContext rather than a
            // parameter, so that context and its CurrentUser must be set before this is called.
            ICurrentUserBase currentUser = PrmApplication.ApplicationContext.CurrentUser;
            return _currentUserMappingService.GetUserSettings(objectContext, currentUser);
        }


    }
}
