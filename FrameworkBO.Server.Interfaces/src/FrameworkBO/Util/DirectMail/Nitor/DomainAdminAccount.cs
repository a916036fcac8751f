/*
 * User name and password of a domain admin account.
 */
namespace FrameworkBO.Util.DirectMail.Nitor
{
    public class DomainAdminAccount
    {
        public string Password { get; set; }
        public string Username { get; set; }
    }
}
