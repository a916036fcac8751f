/*
 * Shapes for a provider's dashboard and per-device settings. ProviderDashboardSettingsDto lists
 * tiles typed as the base ProviderDashboardTileSettingDto, and the four derived tile classes each
 * add their own filter or calendar list to the shared placement fields. ProviderDeviceSettingsDto
 * groups a device's settings and nests the dashboard, the general note type ids and two Fnc string
 * settings in their own objects.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Configuration;
using AppService.Core.Models.Lists;

namespace AppService.Core.Models.Users.Settings.ProviderDashboard
{
    public partial class CalendarProviderDashboardTileSettingDto : global::AppService.Core.Models.Users.Settings.ProviderDashboard.ProviderDashboardTileSettingDto
    {
        public List<global::AppService.Core.Models.Appointments.SubTypes.CalendarDto> Calendars { get; set; }
    }

    public partial class ExternalPatientsProviderDashboardTileSettingDto : global::AppService.Core.Models.Users.Settings.ProviderDashboard.ProviderDashboardTileSettingDto
    {
        public ExternalPatientFilterDto ExternalPatientsFilter { get; set; }
    }

    public partial class GeneralNoteTypesDto
    {
        /// <summary>
        /// Six non-nullable Guid ids, so an unset one is Guid.Empty; CurrentUserSettingsDto carries
        /// the same six names as flat properties.
        /// </summary>
        public Guid DefaultVitalsSettingId { get; set; }
        public Guid PharmacyGeneralNoteTypeId { get; set; }
        public Guid PhoneMessageGeneralNoteTypeId { get; set; }
        public Guid PortalMessageGeneralNoteTypeId { get; set; }
        public Guid RxRefillMessageGeneralNoteTypeId { get; set; }
        public Guid TaskMessageGeneralNoteTypeId { get; set; }
    }

    public partial class KdbConfigurationSettingDto
    {
    }

    public partial class MessagesProviderDashboardTileSettingDto : global::AppService.Core.Models.Users.Settings.ProviderDashboard.ProviderDashboardTileSettingDto
    {
        public MessageFilterDto MessageFilter { get; set; }
    }

    public partial class NotesProviderDashboardTileSettingDto : global::AppService.Core.Models.Users.Settings.ProviderDashboard.ProviderDashboardTileSettingDto
    {
        public global::AppService.Core.Models.FNC.Rx.NoteFilterDto NotesFilter { get; set; }
    }

    public partial class PrintSetDto
    {
        public Guid PrintSetUid { get; set; }
    }

    public partial class ProviderDashboardSettingsDto
    {
        /// <summary>
        /// Declared as the base tile type, so entries may be derived tile objects; reading a tile's
        /// filter or calendars needs a type check or cast.
        /// </summary>
        public List<ProviderDashboardTileSettingDto> Tiles { get; set; }
    }

    public partial class ProviderDashboardTileSettingDto
    {
        /// <summary>
        /// Three plain int placement values with no range check here; each is 0 when unset.
        /// </summary>
        public int ColumnNumber { get; set; }
        public int DisplayOrder { get; set; }
        public int ZIndex { get; set; }
    }

    public partial class ProviderDeviceSettingsDto
    {
        /// <summary>
        /// Largely the same settings as CurrentUserSettingsDto, but some are spelled differently
        /// (IsERxEnabled, FhirClientAddIns, DefaultSuperbillStatusId) and some are grouped into
        /// GeneralNoteTypes and FncSettings; DashboardSettings and IsCacheClient are added.
        /// </summary>
        public bool AllowEPCSGoldLAC { get; set; }
        public bool AllowEPCSGoldPOB { get; set; }
        public bool AllowImperialUnitsInPrescription { get; set; }
        public global::AppService.Core.Models.Settings.AngularHomepageSettingsDto AngularHomepageSettings { get; set; }
        public List<global::AppService.Core.Models.FNC.ClinicalNoteTypeDto> ClinicalNoteTypes { get; set; }
        public string CustomNotePrints { get; set; }
        public ProviderDashboardSettingsDto DashboardSettings { get; set; }
        public Guid DefaultSuperbillStatusId { get; set; }
        public string DesktopAddIns { get; set; }
        public List<global::AppService.Core.Models.Users.Settings.AddInDto> FhirClientAddIns { get; set; }
        public ProviderFncSettingsDto FncSettings { get; set; }
        public string FndConfigurations { get; set; }
        public GeneralNoteTypesDto GeneralNoteTypes { get; set; }
        public bool IsCacheClient { get; set; }
        public bool IsCacheUser { get; set; }
        public bool IsERxEnabled { get; set; }
        public bool IsProvider { get; set; }
        public string Licenses { get; set; }
        public string NPI { get; set; }
        public string Security { get; set; }
        public Guid UserSettingId { get; set; }
    }

    public partial class ProviderFncSettingsDto
    {
        /// <summary>
        /// Held as strings, not bools, just like the same-named flat properties on
        /// CurrentUserSettingsDto.
        /// </summary>
        public string DisplaySBStartStopTimes { get; set; }
        public string WarnWhenEditingCompleteNote { get; set; }
    }
}
