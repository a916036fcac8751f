using System;
using AppService.Core.Models.FND.DST;

namespace AppService.Core.Models.FND.FndVisitProcedure
{
    public partial class CreatedVisitProcedureResultDto
    {
        public OrderServiceDetailDto VisitProcedure { get; set; }
    }

    /// <summary>IsDeleted: the procedure left the visit; on a completed visit it is struck out instead (IsStrikeout).</summary>
    public partial class DeletedVisitProcedureResultDto
    {
        public Guid VisitProcedureId { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsStrikeout { get; set; }
        public string Message { get; set; }
    }

    /// <summary>A procedure (OrderServiceDetailDto: its ProcedureId) to add to the visit of the diagnosis, linked to it.</summary>
    public partial class DstAddVisitProcedureDxDto
    {
        public Guid VisitDiagnosisId { get; set; }
        public OrderServiceDetailDto VisitProcedure { get; set; }
    }

    /// <summary>A diagnosis of the visit and whether it is linked to the procedure (VisitProcedureDiagnosis).</summary>
    public partial class VisitProcedureDXAssociationDto
    {
        public Guid VisitProcedureId { get; set; }
        public Guid VisitDiagnosisId { get; set; }
        public string Code10 { get; set; }
        public string Name { get; set; }
        public int DisplayOrder { get; set; }
        public bool IsAssociated { get; set; }
    }
}
