namespace AppService.Core.Models.Medication.Epa
{
    public interface IEpaRequestService
    {
    }
}
