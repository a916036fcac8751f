namespace AppService.Core.Services.Movement.Models
{
    public interface IActiveProblemService
    {
    }
}
