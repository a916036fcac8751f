namespace AppService.Core.Models.FND.FndVisitProcedure
{
    public partial class CreatedVisitProcedureResultDto
    {
    }

    public partial class DeletedVisitProcedureResultDto
    {
    }

    public partial class DstAddVisitProcedureDxDto
    {
    }

    public partial class VisitProcedureDXAssociationDto
    {
    }
}
