/*
 * Declares one Run entry point, with no arguments, for the DravaTo setup job.
 */
namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IDravaToSetupJobRunner
	{
		void Run();
	}
}
