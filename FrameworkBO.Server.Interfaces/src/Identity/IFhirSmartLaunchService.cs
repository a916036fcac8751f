/*
 * Declares one async launch URL lookup by add-in id. patientId and visitId are optional and
 * default to null.
 */
using AppService.Frameworks.Validation;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Identity
{
	public interface IFhirSmartLaunchService
	{
		Task<CommandResult<string>> GetSmartFhirLaunchUrl(string addInId, string patientId = null, string visitId = null);
	}
}
