using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    /// <summary>
    /// Result of a token request: the session token and the URI the client should open for sign-on.
    /// </summary>
    public class TokenResponse
    {
        /// <summary>
        ///  Session token.
        /// </summary>
        public Guid Token { get; set; }

        /// <summary>
        ///  URL redirect to your application.
        /// </summary>
        public Uri SignOnUri { get; set; }
    }
}
