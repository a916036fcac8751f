/*
 * Declares a synchronous check of whether login content display is disabled, and an async fetch of
 * that login content wrapped in a CommandResult.
 */
using AppService.Core.Models.HomeDashboard;
using AppService.Frameworks.Validation;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.OptimizeRx
{
	public interface IOptimizeRxService
	{
		bool GetLoginContentDisplayDisable();
		Task<CommandResult<OptimizeRxLoginDto>> GetOptimizeRxLoginContent();
	}
}
