using System;

namespace AppService.Core.Models.FND.PatientCDS
{
    /// <summary>A health maintenance (decision support) rule that applies to the patient (PatientHMRule).</summary>
    public partial class PatientCDSDto
    {
        public Guid PatientHMRuleId { get; set; }
        public Guid HMRuleId { get; set; }
        public string Name { get; set; }
        public bool IsDue { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? PastDueDate { get; set; }
        public DateTime? LastPerformDate { get; set; }
        public string Notes { get; set; }
    }
}
