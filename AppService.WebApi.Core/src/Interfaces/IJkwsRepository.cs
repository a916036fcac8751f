/*
 * Contract for asynchronously loading a JsonWebKey from a key-set URI.
 */
using Microsoft.IdentityModel.Tokens;
using System.Threading.Tasks;

namespace AppService.WebApi.Core.Interfaces
{
	public interface IJkwsRepository
	{
		Task<JsonWebKey> LoadIdentityCertificateKeysFromJwks(string jwkUri);
	}
}
