/*
 * Carries an ePA token, or the error message when none was obtained.
 */
namespace cyviRix.FrameworkBO.Util.Surescripts.Epa
{
    public class EPAAuthTokenMessage
    {
        public string ErrorMessage { get; set; }
        public string Token { get; set; }
    }
}
