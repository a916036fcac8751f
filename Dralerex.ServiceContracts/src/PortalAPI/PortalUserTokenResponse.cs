/*
 * Carries a generated token, whether an email was queued, and a long message identifier, with no
 * logic.
 */
namespace Dralerex.ServiceContracts.PortalAPI
{
    public class PortalUserTokenResponse
    {
        public string Token { get; set; }
        public bool WasEmailQueued { get; set; }
        public long MessageId { get; set; }
    }
}
