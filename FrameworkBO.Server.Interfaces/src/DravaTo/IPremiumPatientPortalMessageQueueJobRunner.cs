/*
 * Declares a single Run entry point, with no arguments, for the message queue job.
 */
namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IPremiumPatientPortalMessageQueueJobRunner
	{
		void Run();
	}
}
