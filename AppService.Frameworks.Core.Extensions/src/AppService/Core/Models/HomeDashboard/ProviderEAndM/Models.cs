using System;
using System.Collections.Generic;

namespace AppService.Core.Models.HomeDashboard.ProviderEAndM
{
    /// <summary>The E&amp;M levels (1 to 5) the providers billed on the visits of the period (ViewEandMLevel's rows).</summary>
    public partial class ProviderEAndMDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public List<ProviderEAndMLevelsDto> Providers { get; set; }
    }

    public partial class ProviderEAndMLevelsDto
    {
        public Guid ProviderId { get; set; }
        public string Provider { get; set; }
        public int Level1 { get; set; }
        public int Level2 { get; set; }
        public int Level3 { get; set; }
        public int Level4 { get; set; }
        public int Level5 { get; set; }
    }

    /// <summary>The providers (none: every provider with E&amp;M visits) and the visit dates (none: today).</summary>
    public partial class ProviderEAndMRequest
    {
        public List<Guid> ProviderIds { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
