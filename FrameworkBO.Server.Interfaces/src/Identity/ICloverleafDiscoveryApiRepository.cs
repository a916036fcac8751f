/*
 * Declares two async discovery API calls, each taking an async object context, an access token and
 * a client id. RegisteredClientResourceExists answers with a bool. SaveClientResource also takes a
 * courier name and returns a CommandResult with the response DTO.
 */
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using Neo.Core;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Identity
{
	public interface ICloverleafDiscoveryApiRepository
	{
		Task<bool> RegisteredClientResourceExists(IObjectContextAsync objectContextAsync, string accessToken, string clientId);
		Task<CommandResult<CloverleafDiscoveryClientResourceResponseDto>> SaveClientResource(IObjectContextAsync objectContextAsync, string accessToken, string clientId, string couriername);
	}
}
