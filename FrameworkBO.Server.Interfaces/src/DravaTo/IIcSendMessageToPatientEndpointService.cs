/*
 * Declares one synchronous call that takes a send-message request and returns a CommandResult
 * carrying the matching response.
 */
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.DravaTo.Models;

namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IIcSendMessageToPatientEndpointService
	{
		CommandResult<IcSendMessageToPatientResponse> SendMessageToPatientFromClient(IcSendMessageToPatientRequest request);
	}
}
