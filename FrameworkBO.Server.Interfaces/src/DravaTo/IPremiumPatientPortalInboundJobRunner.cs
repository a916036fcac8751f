/*
 * Declares a Run entry point with an onlyPriority flag that defaults to false.
 */
namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IPremiumPatientPortalInboundJobRunner
	{
		void Run(bool onlyPriority = false);
	}
}
