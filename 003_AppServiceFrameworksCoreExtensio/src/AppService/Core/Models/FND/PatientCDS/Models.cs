namespace AppService.Core.Models.FND.PatientCDS
{
    public partial class PatientCDSDto
    {
    }
}
