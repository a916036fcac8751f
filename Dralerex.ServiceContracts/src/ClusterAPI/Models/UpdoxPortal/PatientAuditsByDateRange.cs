/*
 * Returns a page of patient audits for a start-to-stop date range, along with the page number and
 * page size.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.PatientAuditsByDateRange"/>
    public class PatientAuditsByDateRange
    {
        public PatientAudit[] PatientAudits { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime StopDate { get; set; }

        public int Page { get; set; }

        public int PageSize { get; set; }
    }
}
