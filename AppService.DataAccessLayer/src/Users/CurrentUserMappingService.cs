/*
 * Builds the settings DTO for a loaded user from its ICurrentUserBase and from records found
 * through the passed ObjectContext. It also reports, from the injected ICurrentUserContext,
 * whether the current database is a replication one. GetUserSettings looks up the provider,
 * validation and list-setting records by the user's ids on every call, so the context must stay
 * usable until it returns.
 */
using System;
using System.Linq;
using AppService.Core.Models.FNC;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Services.Users;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace AppService.DataAccessLayer.Users
{
    /// <summary>
    /// Maps the loaded settings of a user (ICurrentUserBase) to the CurrentUserSettingsDto the app server hands out,
    /// and tells whether the database in use is a cache (replication) client.
    /// </summary>
    public class CurrentUserMappingService : ICurrentUserMappingService
    {
        /// <summary>
        /// Injected holder of the signed-in user; GetIsCacheClient reads it, not the user passed to
        /// GetUserSettings.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;

        public CurrentUserMappingService(ICurrentUserContext currentUserContext)
        {
            _currentUserContext = currentUserContext;
        }

        public bool GetIsCacheClient(ObjectContext context)
        {
            // When no current user is loaded, the result is false instead of an exception.
            return _currentUserContext.CurrentUser?.IsReplicationDatabase ?? false;
        }

        public CurrentUserSettingsDto GetUserSettings(ObjectContext context, ICurrentUserBase currentUser)
        {
            if (currentUser == null)
            {
                // A missing user gives a null DTO, not an empty one, so callers must handle null.
                return null;
            }
            // The provider record is looked up only for provider users. For others it stays null,
            // which makes IsErxEnabled false without asking the user.
            Provider provider = currentUser.IsProvider ? new ProviderFactory(context).FindObject(currentUser.CurrentUserUid) : null;
            ValidateUser validateUser = new ValidateUserFactory(context).FindObject(currentUser.CurrentUserUid);
            // Each flag falls back to false when its record is missing. The two practice settings
            // are sent as bool.ToString() text, so "True" or "False". The add-in list is null, not
            // empty, when no list user setting exists for UserSettingUid, because the
            // null-conditional cuts off the whole chain. Both lists are built with ToList while
            // the context is still in use.
            return new CurrentUserSettingsDto
            {
                UserSettingId = currentUser.UserSettingUid,
                IsProvider = currentUser.IsProvider,
                IsCacheUser = validateUser != null && validateUser.UserIsCacheUser,
                IsErxEnabled = provider != null && currentUser.IsePrescribingEnabled(provider),
                KdbConfigurationId = currentUser.KdbConfigurationUid,
                AllowImperialUnitsInPrescription = currentUser.GetOtherSettings(OtherSettings.AllowImperialUnitsInPrescription),
                WarnWhenEditingCompleteNote = currentUser.GetPracticeSetting<bool>("WarnWhenEditingCompleteNote").ToString(),
                DisplaySBStartStopTimes = currentUser.GetPracticeSetting<bool>("DisplaySBStartStopTimes").ToString(),
                Licenses = currentUser.License?.OuterXml,
                FHIRClientAddIns = new ListUserSettingFactory(context).FindObject(currentUser.UserSettingUid)?.FHIRClientAddIns.items
                    .Select(a => new AddInDto { Id = a.Uid })
                    .ToList(),
                ClinicalNoteTypes = currentUser.GetClinicalNoteTypes()
                    .Select(t => new ClinicalNoteTypeDto { Id = t.Uid, Name = t.Name, DisplayOrder = t.DisplayOrder })
                    .ToList()
            };
        }
    }
}
