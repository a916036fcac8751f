using System;

namespace AppService.Core.Models.FND.FndVisitDiagnosis
{
    /// <summary>A diagnosis of the visit (VisitDiagnosis), as the note's diagnosis tile lists it.</summary>
    public partial class FndVisitDiagnosisDto
    {
        public Guid Id { get; set; }
        public Guid VisitId { get; set; }
        public string Code9 { get; set; }
        public string Code10 { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public int DisplayOrder { get; set; }
        public bool LifeLong { get; set; }
        public bool IsAddendum { get; set; }
        public Guid? ProblemDiagnosisHistoryId { get; set; }
    }
}
