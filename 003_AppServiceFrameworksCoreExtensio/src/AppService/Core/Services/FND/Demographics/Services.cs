namespace AppService.Core.Services.FND.Demographics
{
    public interface IFndDemographicsService
    {
    }
}
