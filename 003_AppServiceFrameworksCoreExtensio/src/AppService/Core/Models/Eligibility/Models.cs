namespace AppService.Core.Models.Eligibility
{
    public partial class GetEligibilityDTO
    {
    }

    public partial class GetEligibilityResponseDTO
    {
    }
}
