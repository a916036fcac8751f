/*
 * Derives current-user settings from provider settings by copying the general note type ids from
 * the first device settings present, checked in the order phone, tablet, desktop. It returns null
 * whenever the source, that device's settings, or its note types are missing.
 */
using AppService.Core.Models.Users.Settings;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Users
{
	public class UserSettingTypeMapper : ITypeMapper<ProviderSettingsDto, CurrentUserSettingsDto>
	{
		public CurrentUserSettingsDto Map(ProviderSettingsDto source)
		{
			if (source == null)
			{
				return null;
			}

			// Only the first non-null device is used. For example, with phone null and tablet set,
			// the tablet is chosen even if desktop is set. If the tablet's GeneralNoteTypes is
			// null, the result is null and desktop is not tried.
			var providerDeviceSettingsDto = source.PhoneSettings ?? source.TabletSettings ?? source.DesktopSettings;
			if (providerDeviceSettingsDto == null)
			{
				return null;
			}

			var generalNoteTypeSettingsDto = providerDeviceSettingsDto.GeneralNoteTypes;
			if (generalNoteTypeSettingsDto == null)
			{
				return null;
			}

			return new CurrentUserSettingsDto
			{
				DefaultVitalsSettingId =  generalNoteTypeSettingsDto.DefaultVitalsSettingId,
				PhoneMessageGeneralNoteTypeId = generalNoteTypeSettingsDto.PhoneMessageGeneralNoteTypeId,
				PortalMessageGeneralNoteTypeId = generalNoteTypeSettingsDto.PortalMessageGeneralNoteTypeId,
				TaskMessageGeneralNoteTypeId = generalNoteTypeSettingsDto.TaskMessageGeneralNoteTypeId,
				RxRefillMessageGeneralNoteTypeId = generalNoteTypeSettingsDto.RxRefillMessageGeneralNoteTypeId
			};
		}
	}
}
