/*
 * Holds the mailbox ID, user name and password that ParseNewMailboxSettings reads.
 */
namespace cyviRix.FrameworkBO.Util
{
    public class CorepointNewMailboxInformation
    {
        public string ClientID { get; set; }
        public string Password { get; set; }
        public string Username { get; set; }
    }
}
