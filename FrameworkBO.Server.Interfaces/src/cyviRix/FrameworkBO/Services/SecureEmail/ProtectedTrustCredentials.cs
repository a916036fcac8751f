/*
 * Holds a secure e-mail server's URL, port, user name and password.
 */
namespace cyviRix.FrameworkBO.Services.SecureEmail
{
    public class ProtectedTrustCredentials
    {
        public string Password { get; set; }
        public int Port { get; set; }
        public string Url { get; set; }
        public string Username { get; set; }
    }
}
