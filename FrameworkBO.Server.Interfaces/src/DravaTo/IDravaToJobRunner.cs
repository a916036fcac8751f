/*
 * Declares a single Run entry point for a DravaTo job runner, with an onlyPriority flag that
 * defaults to false.
 */
namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IDravaToJobRunner
	{
		void Run(bool onlyPriority = false);
	}
}
