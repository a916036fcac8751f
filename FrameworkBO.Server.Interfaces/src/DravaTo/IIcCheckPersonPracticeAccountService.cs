/*
 * Declares one check that maps an IcAuthenticationPatientRequest to an IcAuthenticationResult.
 */
using cyviRix.FrameworkBO.DravaTo.Models;

namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IIcCheckPersonPracticeAccountService
	{
		IcAuthenticationResult CheckPersonPracticeAccount(IcAuthenticationPatientRequest request);
	}
}
