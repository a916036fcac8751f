/*
 * Turns any class instance into a token string, and validates a token string back into that type
 * inside a CommandResult.
 */
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Core.Interfaces
{
    public interface IGeneratedDocumentJsonWebTokenHandler
    {
        string GetToken<T>(T data) where T : class;
        CommandResult<T> ValidateAndExtractToken<T>(string tokenString) where T : class;
	}
}
