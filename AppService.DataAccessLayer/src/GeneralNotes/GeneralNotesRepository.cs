namespace AppService.DataAccessLayer.GeneralNotes
{
	using AppService.Core.Models.Lists;
	using AppService.Core.Models.Settings;
	using AppService.Core.Repositories.GeneralNotes;
	using AppService.Core.Services.Users;
	using AppService.Frameworks.Core.Extensions;
	using AppService.Frameworks.Validation;
	using FrameworkBO.Server.Interfaces.UserSettings;
	using cyviRix.FrameworkBO.Interfaces;
	using cyviRix.Prm.BusinessObject;
	using cyviRix.Prm.BusinessObject.Interfaces;
	using Neo.Core;
	using Neo.Core.Qualifiers;
	using Neo.Extensions;
	using System.Collections.Generic;
	using System.Linq;
	using System;

	/// <summary>
	/// Data Layer Repository for General Notes and General Note types
	/// </summary>
	public class GeneralNotesRepository : IGeneralNotesRepository
	{
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly IPrmCurrentUserSettingsRepository _currentUserSettingsRepository;
		private readonly ICurrentUserContext _currentUserContext;

		/// <summary>
		/// Initializes a new instance of the <see cref="GeneralNotesRepository"/> class.
		/// </summary>
		/// <param name="dbContextProvider">The database context provider.</param>
		/// <param name="currentUserSettingsRepository">The current user settings repository.</param>
		/// <param name="currentUserContext">The current user context.</param>
		public GeneralNotesRepository(
			IAppServerDbContext dbContextProvider,
			IPrmCurrentUserSettingsRepository currentUserSettingsRepository,
			ICurrentUserContext currentUserContext)
		{
			_dbContextProvider = dbContextProvider;
			_currentUserSettingsRepository = currentUserSettingsRepository;
			_currentUserContext = currentUserContext;
		}

		/// <summary>
		/// Searches for General Notes.
		/// </summary>
		/// <param name="searchText">Text to search on.</param>
		/// <param name="includeInactive">Whether to include Inactive elements.</param>
		/// <param name="generalNoteTypeUid">The General note type filter Id.</param>
		/// <returns>
		/// The list of <see cref="GeneralNoteDto" /> for the search text and inactive flag
		/// </returns>
		public IEnumerable<GeneralNoteDto> SearchGeneralNotes(
			string searchText,
			bool includeInactive,
			Guid? generalNoteTypeUid = null)
		{
			// At most 50 notes come back, in no set order. The limit is applied on the server, so
			// a broad search may leave out matches.
			using var dbContext = _dbContextProvider.GetDefaultObjectContext(nameof(GeneralNotesRepository));

			var qualifier = new FluentDynamicQualifier();
			if (!includeInactive)
			{
				qualifier.AppendCondition(nameof(ListItemWithDisplayOrderBase.Inactive), false);
			}

			// A null or empty type id means no filtering by type.
			if (generalNoteTypeUid.HasValue && generalNoteTypeUid != Guid.Empty)
			{
				qualifier.AppendCondition(nameof(ListGeneralNoteBase.GeneralNoteTypeUid), generalNoteTypeUid);
			}

			// The search is a prefix match on Name or ExternalID with no leading wildcard; "ab"
			// matches "abc" but not "cab". Whitespace-only text applies no text filter.
			if (!string.IsNullOrWhiteSpace(searchText))
			{
				qualifier.BeginOr();
				qualifier.AppendConditionLike(nameof(ListGeneralNoteBase.Name), searchText, false, true);
				qualifier.AppendConditionLike(nameof(ListGeneralNoteBase.ExternalID), searchText, false, true);
				qualifier.EndOr();
			}

			var fetchSpecification = new FetchSpecification(
					ObjectContext.EntityMapFactory.GetMap(
						typeof(ListGeneralNote)))
			{
				Qualifier = qualifier.Qualifier,
				NoLock = true,
				FetchLimit = 50,
			};
			var notes = dbContext
				.GetObjects(fetchSpecification)
				.MapType<GeneralNoteDto>()
				.ToList();

			return notes;
		}

		/// <summary>
		/// Gets the general note type.
		/// </summary>
		/// <param name="noteTypeKey">The key.</param>
		/// <returns>A general note type matching the default key for the current user</returns>
		public GeneralNoteTypeDto GetGeneralNoteType(string noteTypeKey)
		{
			// The key names a per-user setting, not a note type. The stored setting maps the key
			// to a type id.
			if (string.IsNullOrWhiteSpace(noteTypeKey))
			{ return null; }

			// User settings must load before GetSetting. If loading fails, the result is null,
			// just as if the setting were missing.
			if (!_currentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId))
			{
				return null;
			}

			// Guid.Empty is the default for a missing setting, so it means there is no stored
			// choice.
			var settingValue = _currentUserSettingsRepository.GetSetting<Guid>(SettingType.GeneralNoteTypes, noteTypeKey, Guid.Empty);

			if (settingValue == Guid.Empty)
			{ return null; }

			return GetGeneralNoteType(settingValue);
		}

		/// <summary>
		/// Gets the general note type.
		/// </summary>
		/// <param name="generalNoteTypeId">The general note type identifier.</param>
		/// <returns>A general note type matching the id.</returns>
		public GeneralNoteTypeDto GetGeneralNoteType(Guid generalNoteTypeId)
		{
			// GetObject result is passed to Map. A missing row is treated the same way the mapper
			// handles a null source.
			if (generalNoteTypeId == Guid.Empty)
			{ return null; }

			using var dbContext = _dbContextProvider.GetDefaultObjectContext(nameof(GeneralNotesRepository));

			var noteType = dbContext.GetObject<ListGeneralNoteType>(generalNoteTypeId)
				.Map<GeneralNoteTypeDto>();
			return noteType;
		}

		/// <summary>
		/// Sets the general note type setting.
		/// </summary>
		/// <param name="setting">The setting.</param>
		/// <returns>The saved setting, or a failure when the setting is invalid or cannot be loaded.</returns>
		public CommandResult<GeneralNoteTypeSettingDto> SetGeneralNoteTypeSetting(GeneralNoteTypeSettingDto setting)
		{
			var settingKey = setting?.NoteTypeKey;
			if (string.IsNullOrWhiteSpace(settingKey))
			{
				return CommandResult.Failure<GeneralNoteTypeSettingDto>($"Invalid {nameof(GeneralNoteTypeSettingDto.NoteTypeKey)}: '{settingKey}'.");
			}

			var settingValue = setting.GeneralNoteType?.Id;
			if (!settingValue.HasValue || settingValue.Value == Guid.Empty)
			{
				return CommandResult.Failure<GeneralNoteTypeSettingDto>($"Invalid {nameof(GeneralNoteTypeSettingDto.GeneralNoteType)} {nameof(GeneralNoteTypeDto.Id)}: '{settingValue}'.");
			}

			if (!_currentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId))
			{
				return CommandResult.Failure<GeneralNoteTypeSettingDto>($"Error loading user's general note type settings");
			}

			// The setting is saved before the type is looked up again. The returned
			// GeneralNoteType may be null if the id has no matching row, even though the save
			// succeeded.
			_currentUserSettingsRepository.SetSetting(SettingType.GeneralNoteTypes, settingKey, settingValue.Value, false);
			_currentUserSettingsRepository.Save();

			return CommandResult.Success<GeneralNoteTypeSettingDto>(new GeneralNoteTypeSettingDto
			{
				NoteTypeKey = settingKey,
				GeneralNoteType = GetGeneralNoteType(settingValue.Value),
			});
		}
	}
}
