/*
 * Declares one synchronous delete call whose CommandResult carries an IcDeleteMessageResponse.
 */
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.DravaTo.Models;

namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IIcDeleteMessageEndpointService
	{
		CommandResult<IcDeleteMessageResponse> DeleteMessageFromClient(IcDeleteMessageRequest request);
	}
}
