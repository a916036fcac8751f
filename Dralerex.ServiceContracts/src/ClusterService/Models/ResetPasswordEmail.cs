/*
 * Data for a password-reset email: the username, token, login URL and an expiration time.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    [Serializable]
    public class ResetPasswordEmail
    {
        public string Username { get; set; }

        public string Token { get; set; }

        public string LoginUrl { get; set; }

        public DateTime ExpirationDate { get; set; }
    }
}
