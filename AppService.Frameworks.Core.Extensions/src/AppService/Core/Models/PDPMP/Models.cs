/*
 * Holds the partner configuration and the ids a report request needs; several classes here are
 * empty partial parts.
 */
using System;

namespace AppService.Core.Models.PDPMP
{
    public partial class PDPMPConfigurationDto
    {
        /// <summary>
        /// An array rather than a list, so its length is fixed once assigned.
        /// </summary>
        public PDPMPPartnerDto[] Partners { get; set; }
    }

    public partial class PDPMPPartner
    {
    }

    public partial class PDPMPPartnerDto
    {
    }

    public partial class PDPMPReport
    {
    }

    public partial class PDPMPReportDto
    {
    }

    public partial class PDPMPReportRequestDto
    {
        /// <summary>
        /// All five ids are non-nullable Guids, so every request carries a value for each one.
        /// </summary>
        public Guid MessageId { get; set; }
        public Guid PatientId { get; set; }
        public Guid ProviderId { get; set; }
        public Guid ServiceSiteId { get; set; }
        public Guid VisitId { get; set; }
    }
}
