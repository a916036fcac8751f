using System;
using System.Collections.Generic;

namespace AppService.Core.Models.PromoteInterop
{
    /// <summary>One measure of a provider's Promoting Interoperability summary (a MeaningfulUseSummary row).</summary>
    public partial class PromoteInteropDto
    {
        public Guid ProviderId { get; set; }
        public string ProviderName { get; set; }
        public int RuleNumber { get; set; }
        public string RuleDescription { get; set; }
        public int? Numerator { get; set; }
        public int? Denominator { get; set; }
        public string CurrentValue { get; set; }
        public string Goal { get; set; }
        public bool? MetGoal { get; set; }
    }

    /// <summary>The providers whose measures are asked; none: every provider's.</summary>
    public partial class PromoteInteropSearchDto
    {
        public List<Guid> ProviderIds { get; set; }
    }
}
