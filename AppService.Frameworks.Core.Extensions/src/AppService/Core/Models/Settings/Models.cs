/*
 * Settings DTOs: home-page favourites split into menu and report menu arrays, a user's desktop
 * control placement with primary and secondary controls, a note type keyed by a setting, a
 * practice's address and phone, and two practice prescription flags.
 */
using System;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Models;

namespace AppService.Core.Models.Settings
{
    public partial class AngularHomepageFavoritesDto
    {
        /// <summary>
        /// Arrays rather than lists, so adding a favourite means building a new array; each is null
        /// until set.
        /// </summary>
        public AngularHomepageFavoriteMenuItemDto[] MenuItems { get; set; }
        public AngularHomepageFavoriteMenuItemDto[] ReportMenuItems { get; set; }
    }

    public partial class DesktopControlsDto
    {
        public int ColumnNumber { get; set; }
        public int DisplayOrder { get; set; }
        public string PrimaryData { get; set; }
        /// <summary>
        /// Each slot pairs a control Guid with a data string: PrimaryData goes with
        /// PrimaryDesktopControlUid, and SecondaryData with SecondaryDesktopControlUid.
        /// </summary>
        public Guid PrimaryDesktopControlUid { get; set; }
        public Guid RelUserPRMDesktopControlUid { get; set; }
        public string SecondaryData { get; set; }
        public Guid SecondaryDesktopControlUid { get; set; }
    }

    public partial class GeneralNoteTypeSettingDto
    {
        public GeneralNoteTypeDto GeneralNoteType { get; set; }
        public string NoteTypeKey { get; set; }
    }

    public partial class PracticeAddressDto
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string PhoneNumber { get; set; }
        public string PracticeName { get; set; }
        public Guid PracticeSettingsId { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    public partial class PracticePrescriptionSettingsDto
    {
        public bool FaxControlledSubstances { get; set; }
        public bool PrintSampleRx { get; set; }
    }
}
