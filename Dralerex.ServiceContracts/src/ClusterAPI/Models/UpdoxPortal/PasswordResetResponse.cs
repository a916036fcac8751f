/*
 * Carries the password string returned by a password reset.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.PasswordResetResponse"/>
    public class PasswordResetResponse
    {
        public string Password { get; set; }
    }
}
