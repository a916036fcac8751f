namespace AppService.Core.Models.PatientResponsibilityEstimate
{
    public partial class PatientEligibilityDto
    {
    }
}
