namespace AppService.Core.Services.InterfaceAPI
{
    public interface IInterfacePatientService
    {
    }
}
