/*
 * Data-transfer shapes for user and provider settings. CurrentUserSettingsDto carries the current
 * user's settings as flat properties, and CurrentUserDPNSettingsDto pairs it with dynamic
 * procedure note XML. ProviderEpcsSettingsDto holds a provider's DeaNumber, enablement flag and
 * PIN type, and ProviderSettingsDto holds one ProviderDeviceSettingsDto each for desktop, phone
 * and tablet. Every class is partial and holds only properties. The three empty classes at the end
 * are top-level types, separate from the like-named classes nested inside CurrentUserSettingsDto.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.EPCS;
using AppService.Core.Models.FNC;
using AppService.Core.Models.Users.Settings.ProviderDashboard;

namespace AppService.Core.Models.Users.Settings
{
    public partial class AddInDto
    {
        public Guid Id { get; set; }
    }

    public partial class ConsentMedicationSettingDto
    {
        public string DrugName { get; set; }
    }

    public partial class CurrentUserDPNSettingsDto
    {
        public string DynamicProcedureNoteXml { get; set; }
        /// <summary>
        /// Carries the user's full settings object alongside the note XML; it may be null when
        /// unset.
        /// </summary>
        public CurrentUserSettingsDto userSettings { get; set; }
    }

    public partial class CurrentUserSettingsDto
    {
        public bool AllowEPCSGoldLAC { get; set; }
        public bool AllowEPCSGoldPOB { get; set; }
        public bool AllowImperialUnitsInPrescription { get; set; }
        public global::AppService.Core.Models.Settings.AngularHomepageSettingsDto AngularHomepageSettings { get; set; }
        public List<ClinicalNoteTypeDto> ClinicalNoteTypes { get; set; }
        public string CustomNotePrints { get; set; }
        public Guid DefaultVitalsSettingId { get; set; }
        public string DesktopAddIns { get; set; }
        public string DisplaySBStartStopTimes { get; set; }
        public List<AddInDto> FHIRClientAddIns { get; set; }
        public string FndConfigurations { get; set; }
        public bool IsCacheUser { get; set; }
        public bool IsErxEnabled { get; set; }
        public bool IsIcd10User { get; set; }
        public bool IsProvider { get; set; }
        /// <summary>
        /// Nullable, unlike the other Guid ids here, so "none set" reads as null; an unset
        /// non-nullable Guid such as DefaultVitalsSettingId reads as Guid.Empty instead.
        /// </summary>
        public Guid? KdbConfigurationId { get; set; }
        public string Licenses { get; set; }
        public string NPI { get; set; }
        public Guid PharmacyGeneralNoteTypeId { get; set; }
        public Guid PhoneMessageGeneralNoteTypeId { get; set; }
        public Guid PortalMessageGeneralNoteTypeId { get; set; }
        public Guid RxRefillMessageGeneralNoteTypeId { get; set; }
        public string Security { get; set; }
        public Guid SuperbillStatusId { get; set; }
        public Guid TaskMessageGeneralNoteTypeId { get; set; }
        public Guid UserSettingId { get; set; }
        public string WarnWhenEditingCompleteNote { get; set; }
    }

    public partial class ProviderEpcsSettingsDto
    {
        public string DeaNumber { get; set; }
        public bool IsEpcsEnabled { get; set; }
        /// <summary>
        /// Enum-typed, so an object built without setting it holds the enum's zero value.
        /// </summary>
        public PinTypeEnum PinType { get; set; }
    }

    public partial class ProviderSettingsDto
    {
        /// <summary>
        /// Each device kind has its own settings block, and each may be null independently.
        /// </summary>
        public ProviderDeviceSettingsDto DesktopSettings { get; set; }
        public ProviderDeviceSettingsDto PhoneSettings { get; set; }
        public ProviderDeviceSettingsDto TabletSettings { get; set; }
    }

    public partial class UserSettingsClinicalNoteTypeDto
    {
    }

    public partial class UserSettingsDto
    {
    }

    public partial class UserSettingsFndConfigurationDto
    {
    }
}
