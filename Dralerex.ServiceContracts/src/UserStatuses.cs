/*
 * Lists user account states as short values 1 to 6 with no EnumMember attributes, and 0 is not a
 * member.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    [DataContract]
    public enum UserStatuses : short
    {
        Active = 1,
        Inactive = 2,
        Locked = 3,
        EmailNotVerifiedActive = 4,
        PasswordReset = 5,
        EmailNotVerifiedInactive = 6
    }
}
