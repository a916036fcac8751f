namespace AppService.Core.Models.Patients.Allergies
{
    public partial class NddDrugScreenByMedIdsRequestDto
    {
    }
}
