/*
 * Carries hospital-round change requests and results; ChangeDetected is a string, and only the
 * request's ProfileId may be null.
 */
using System;

namespace AppService.Core.Models.EventDrivenData
{
    public partial class EDDHospitalRoundRequestDto
    {
        public Guid ExternalPatientFilterId { get; set; }
        public Guid? ProfileId { get; set; }
    }

    public partial class EDDResultStatusDto
    {
        public string ChangeDetected { get; set; }
        public Guid ProfileId { get; set; }
    }
}
