/*
 * Declares reading a user's last JWT revocation time and recording a new revocation.
 */
using System;
using AppService.Core.Models.Users;

namespace AppService.Core.Exceptions
{
    public interface IJwtRevocationRepository
    {
        DateTime GetLastJwtRevocation(CurrentUser currentUser);
        void SetJwtRevocation();
    }
}
