/*
 * Contract for getting a valid email from a Person, wrapped in a CommandResult.
 */
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;

namespace AppService.WebApi.Core.Interfaces
{
    public interface IEmailUtilities
    {
        CommandResult<string> GetValidEmail(Person person);
	}
}
