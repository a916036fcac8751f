/*
 * Carries a portal admin's user id, password, customer and external login for a save call.
 */
using System;
using System.Security.Cryptography;

namespace Dralerex.ServiceContracts.PortalAPI
{
    public class PortalAdminSaveRequest
    {
        public PortalAdminSaveRequest(){}
        /// <summary>
        /// Stores the password exactly as given; nothing here hashes it, so IsPasswordSha1Encrypted
        /// only records what the caller states.
        /// </summary>
        public PortalAdminSaveRequest(string userId, string password, int customerId, string externalLoginId, bool ispasswordSha1Encrypted)
        {
            UserId = userId;
            Password = password;
            CustomerId = customerId;
            ExternalLoginId = externalLoginId;
            IsPasswordSha1Encrypted = ispasswordSha1Encrypted;
        }

        public string UserId { get; set; }
        public string Password { get; set; }
        public int CustomerId { get; set; }
        public string ExternalLoginId { get; set; }
        public Boolean IsPasswordSha1Encrypted { get; set; }
    }
}
