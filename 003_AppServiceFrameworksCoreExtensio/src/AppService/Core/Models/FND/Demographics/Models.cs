namespace AppService.Core.Models.FND.Demographics
{
    public partial class FndDemographicsDto
    {
    }
}
