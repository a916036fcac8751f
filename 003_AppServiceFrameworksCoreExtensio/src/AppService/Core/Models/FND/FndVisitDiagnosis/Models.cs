namespace AppService.Core.Models.FND.FndVisitDiagnosis
{
    public partial class FndVisitDiagnosisDto
    {
    }
}
