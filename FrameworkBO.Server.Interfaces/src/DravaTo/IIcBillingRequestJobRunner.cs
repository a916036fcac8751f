/*
 * Declares a Run entry point whose maxRequestsPerRun cap defaults to 10.
 */
namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IIcBillingRequestJobRunner
	{
		void Run(int maxRequestsPerRun = 10);
	}
}
