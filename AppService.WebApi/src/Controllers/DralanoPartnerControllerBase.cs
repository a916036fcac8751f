/*
 * Base for controllers that accept service tokens as well as user tokens, widening the parent's
 * user-only restriction.
 */
using AppService.Core.Models.Security;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers
{
    [TokenType(AllowedTokens = TokenType.UserTokenType | TokenType.ServiceTokenType)]
    public abstract class DralanoPartnerControllerBase : DralanoControllerBase
    {
    }
}
