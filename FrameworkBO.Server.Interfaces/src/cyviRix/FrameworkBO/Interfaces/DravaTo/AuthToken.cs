/*
 * Holds a single access_token string and nothing else.
 */
namespace cyviRix.FrameworkBO.Interfaces.DravaTo
{
    public class AuthToken
    {
        public string access_token { get; set; }
    }
}
