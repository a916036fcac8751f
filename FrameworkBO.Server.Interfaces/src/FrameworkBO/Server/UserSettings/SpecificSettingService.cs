/*
 * Initialises the settings repository for the current user first and returns its message as the
 * failure if that fails. Otherwise it opens a short-lived object context and takes the user's
 * profile row, falling back to the default profile. It always names the profile it found, and adds
 * the column values only when settingIds contains that profile's uid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.UserSettings;

namespace FrameworkBO.Server.UserSettings
{
    /// <summary>
    /// The current user's settings profile, once the user's settings have loaded (through their licence check, with or
    /// without their cache): its values when the client asks for that profile's id, else only which profile the user has.
    /// </summary>
    public class SpecificSettingService : ISpecificSettingService
    {
        /// <summary>
        /// These columns are left out of Values.
        /// </summary>
        private static readonly string[] NotSent = { "LastModifiedDate", "LastModifiedByUid" };
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IPrmCurrentUserSettingsRepository _userSettingsRepository;

        public SpecificSettingService(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext, IPrmCurrentUserSettingsRepository userSettingsRepository)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _userSettingsRepository = userSettingsRepository;
        }

        public CommandResult<CurrentUserSettingsDto.UserSettingsDto> GetSettings(IEnumerable<Guid> settingIds, bool ignoreCache = false, bool loginInitialLoad = false)
        {
            Guid userId = _currentUserContext.CurrentUser.UserId;
            // ignoreCache and loginInitialLoad are passed through to Init unchanged; the second
            // out value is discarded.
            if (!_userSettingsRepository.Init(userId, out string msg, out _, ignoreCache, loginInitialLoad))
            {
                return CommandResult.Failure<CurrentUserSettingsDto.UserSettingsDto>(msg);
            }

            using (var context = _dbContextProvider.GetDefaultObjectContext("SpecificSettingService.GetSettings"))
            {
                // UserSettingUid is read after Init. When neither it nor the default profile is
                // found, the DTO has Guid.Empty, a null name and no values.
                var profile = new ListUserSettingFactory(context).FindObject(_userSettingsRepository.UserSettingUid)
                    ?? new ListUserSettingFactory(context).FindObject(SystemGuid.UserSetting_Default);
                var settings = new CurrentUserSettingsDto.UserSettingsDto { UserId = userId, UserSettingId = profile?.UserSettingUid ?? Guid.Empty, Name = profile?.Name };
                // A null settingIds is treated as empty, so no values are sent. Example:
                // settingIds {X} with a profile uid of X fills Values.
                if (profile != null && (settingIds ?? Enumerable.Empty<Guid>()).Contains(profile.UserSettingUid))
                {
                    // There is one entry per column of the profile's row, keyed by column name,
                    // and DBNull becomes null.
                    settings.Values = profile.Row.Table.Columns.Cast<DataColumn>().Where(c => !NotSent.Contains(c.ColumnName))
                        .ToDictionary(c => c.ColumnName, c => profile.Row[c] is DBNull ? null : profile.Row[c]);
                }

                return CommandResult.Success(settings);
            }
        }
    }
}
