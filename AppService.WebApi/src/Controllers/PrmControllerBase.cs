using AppService.Core.Models.Security;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers
{
    [TokenType(AllowedTokens = TokenType.User
                               | TokenType.VendorToken
                               | TokenType.TerminalToken)]
    public abstract class PrmControllerBase : DralanoControllerBase
    {
        // Stub for attributes that apply to all prm controllers.
    }
}
