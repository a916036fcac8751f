using AppService.Core.Models.Security;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    /// <summary>
    /// Base controller for the Facility Portal controllers
    /// </summary>
    [TokenType(AllowedTokens = TokenType.FacilityPortalAppToken)]
    public abstract class FacilityPortalControllerBase : DralanoControllerBase
    {
    }
}
