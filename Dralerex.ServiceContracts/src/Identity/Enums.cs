/*
 * Two enums numbered from 1, so neither one has a member for the default value 0.
 */
namespace Dralerex.ServiceContracts.Identity
{
    public enum AccessTokenType
    {
        Jwt = 1,
        Reference = 2
    }

    public enum UserCodeType
    {
        Numeric = 1,
        Alphanumeric = 2
    }
}
