/*
 * Abstract base that only carries a TokenType attribute allowing patient tokens, for the
 * patient-portal controllers derived from it.
 */
using AppService.Core.Models.Security;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.PatientControllers
{
    [TokenType(AllowedTokens = TokenType.Patient)]
    public abstract class PatientPortalControllerBase : DralanoControllerBase
    { }
}
