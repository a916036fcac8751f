/*
 * Carry a list of recent visits. Each visit holds its provider names as display text, the
 * rendering provider's Guid, its completion and note status, and the visit's Guid and optional
 * date.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FND.RecentVisits
{
    public partial class RecentVisitDto
    {
        public string BillingProvider { get; set; }
        public bool IsCompleted { get; set; }
        public string NoteStatus { get; set; }
        public string RenderingProvider { get; set; }
        public Guid RenderingProviderUid { get; set; }
        public string Status { get; set; }
        public string VisitActionItem { get; set; }
        public DateTime? VisitDate { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class RecentVisitsDto
    {
        public List<RecentVisitDto> Visits { get; set; }
    }
}
