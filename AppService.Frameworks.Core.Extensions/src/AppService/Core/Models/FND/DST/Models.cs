using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FND.DST
{
    /// <summary>
    /// A text (HTML) of a diagnosis of the visit on the decision support tile: its assessment, plan or problem story,
    /// or its problem's care plan goal, intervention or goal review.
    /// </summary>
    public partial class DstDxTextDto
    {
        public Guid VisitDiagnosisId { get; set; }
        public Guid ProblemDxHistoryId { get; set; }
        public string Text { get; set; }
    }

    /// <summary>An observation item of the tile's configuration with the patient's last value of it (Value2: a blood pressure's second).</summary>
    public partial class DstObservationDto
    {
        public Guid ObservationItemId { get; set; }
        public string Name { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public DateTime? ValueDate { get; set; }
    }

    /// <summary>
    /// A procedure of the visit (VisitProcedure): performed (SP) or ordered (SO). Id is empty for one not yet on the
    /// visit (ProcedureId names the list procedure to add).
    /// </summary>
    public partial class OrderServiceDetailDto
    {
        public Guid? Id { get; set; }
        public Guid VisitId { get; set; }
        public Guid ProcedureId { get; set; }
        public Guid ProcedureCategoryId { get; set; }
        public Guid ProcedurePanelId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public int DisplayOrder { get; set; }
        public int Unit { get; set; }
        public bool IsPerformed { get; set; }
        public bool IsEM { get; set; }
        public bool IsAddendum { get; set; }
        public bool AllowDuplicates { get; set; }
        public List<Guid> ModifierIds { get; set; }
        public List<Guid> VisitDiagnosisIds { get; set; }
    }

    /// <summary>A procedure of another visit of the patient whose observation order is still open (not resulted, cancelled or deleted).</summary>
    public partial class OutstandingOrderDetailDto
    {
        public Guid VisitProcedureId { get; set; }
        public Guid VisitId { get; set; }
        public DateTime VisitDate { get; set; }
        public Guid ProcedureId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Guid ObservationOrderId { get; set; }
        public DateTime? OrderDate { get; set; }
        public string ResultStatus { get; set; }
    }
}
