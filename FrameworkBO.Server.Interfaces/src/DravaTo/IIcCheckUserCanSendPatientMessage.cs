/*
 * Declares one synchronous check that answers a portal message send authentication request with
 * the matching response type.
 */
using cyviRix.FrameworkBO.DravaTo.Models;

namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IIcCheckUserCanSendPatientMessage
	{ 
		IcPortalMessageSendAuthenticationResponse CanSendMessage(IcPortalMessageSendAuthenticationRequest request);
	}
}
