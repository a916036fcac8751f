/*
 * Declares gateway registration: registering yields a RegistrationDto, which the cancellable
 * renewal and the removal then take back.
 */
using System.Threading;
using System.Threading.Tasks;
using AppService.Core.Models.Startup;

namespace AppService.Core.Services.Configuration
{
    public interface IGatewayService
    {
        Task<RegistrationDto> RegisterWithGateway();
        Task<bool> RenewAppserverConnection(RegistrationDto registrationDto, CancellationToken cancellationToken);
        Task<bool> RemoveRegistration(RegistrationDto registrationDto);
    }
}
