namespace AppService.Core.Models.HCCDisease
{
    public interface IHCCDiseaseService
    {
    }
}
