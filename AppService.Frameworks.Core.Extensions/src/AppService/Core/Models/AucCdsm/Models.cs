/*
 * Request and response shapes for an AucCdsm report and UI call. The detail request wraps the
 * plain report request with the current user, that user's settings and a list of restricted visit
 * ids.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Users.Settings;

namespace AppService.Core.Models.AucCdsm
{
    public partial class AucCdsmGetReportRequestDetailDto
    {
        public AucCdsmGetReportRequestDto AucCdsmGetReportRequest { get; set; }
        /// <summary>
        /// global:: starts the name lookup at the root namespace, so a namespace of the same name
        /// under AppService cannot capture it.
        /// </summary>
        public global::cyviRix.Framework.Context.CurrentUserDto CurrentUser { get; set; }
        public CurrentUserSettingsDto CurrentUserSettings { get; set; }
        public List<Guid> RestrictedVisitUids { get; set; }
    }

    public partial class AucCdsmGetReportRequestDto
    {
        public Guid CustomerUUId { get; set; }
        public Guid SessionUUId { get; set; }
        public Guid VisitProcedureId { get; set; }
    }

    public partial class AucCdsmOpenUiRequestDto
    {
        public Guid VisitProcedureId { get; set; }
    }

    public partial class AucCdsmOpenUiResponseDto
    {
    }

    public partial class AucCdsmReportResponseDto
    {
        /// <summary>
        /// Initialized, so a new response already has ActionDetails, with Error null and HasDetails
        /// false.
        /// </summary>
        public AucCdsmActionDetailsDto ActionDetails { get; set; } = new AucCdsmActionDetailsDto();
    }

    public partial class AucCdsmActionDetailsDto
    {
        public string Error { get; set; }
        public bool HasDetails { get; set; }
    }
}
