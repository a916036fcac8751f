namespace AppService.Core.Models.FND.Allergies
{
    public partial class AllergyHistoryGroupDto
    {
    }

    public partial class DeleteAllergyRequestDto
    {
    }
}
