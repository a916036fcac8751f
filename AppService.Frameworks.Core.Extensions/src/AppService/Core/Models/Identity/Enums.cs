/*
 * Names the users a KnownUserCall can make Current; it has one member.
 */
namespace AppService.Core.Models.Identity
{
    public enum KnownUser
    {
        ReadOnlyAnonymousUser
    }
}
