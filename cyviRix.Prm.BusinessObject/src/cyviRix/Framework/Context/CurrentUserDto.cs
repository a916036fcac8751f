/*
 * Holds a user's Guid and login as two plain settable properties, with no behaviour.
 */
using System;

namespace cyviRix.Framework.Context
{
    public class CurrentUserDto
    {
        public Guid UserUid { get; set; }

        public string Login { get; set; }
    }
}
