/*
 * Declares one check that maps an IcAuthenticationUserRequest to an IcAuthenticationResult.
 */
using cyviRix.FrameworkBO.DravaTo.Models;

namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IIcCheckUserAccountService
	{
		IcAuthenticationResult CheckUserAccount(IcAuthenticationUserRequest request);
	}
}
