using System;
using AppService.Core.Models.Common;

namespace AppService.Core.Models.FND.IncompleteVisits
{
    public partial class AssetCache
    {
    }

    public partial class IncompleteVisit
    {
        public Guid? AppointmentId { get; set; }
        public ProviderDto BillingProvider { get; set; }
        public string ClinicalNoteType { get; set; }
        public ProviderDto RenderingProvider { get; set; }
        public string VisitDate { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class VisitUpdateProviderDto
    {
    }
}
