/*
 * Holds the URL and token returned for a password reset.
 */
namespace Dralerex.ServiceContracts.ClusterService.Models
{
    public class ResetPasswordResponse
    {
        public string Url { get; set; }

        public string Token { get; set; }
    }
}
