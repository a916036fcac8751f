using System;

namespace FrameworkBO.Server.Interfaces.Users
{
    /// <summary>
    /// User account updates.
    /// </summary>
    public interface IUserService
    {
        /// <summary>
        /// Increases the stored logon count for the given user by one.
        /// </summary>
        void IncrementUserLogonCount(Guid userPrmUid);

        /// <summary>
        /// Used to update a user's username and email.
        /// </summary>
        /// <param name="id">User to update.</param>
        /// <param name="emailAddress">New Email address</param>
        /// <param name="username">New username</param>
        /// <returns>True if successful, otherwise false.</returns>
        bool UpdateUsername(Guid id, string emailAddress, string username);
    }
}
