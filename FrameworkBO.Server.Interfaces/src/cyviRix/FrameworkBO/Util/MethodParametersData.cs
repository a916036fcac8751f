/*
 * Carries two settable values: an integer fetch send limit and a nullable initialized flag.
 */
namespace cyviRix.FrameworkBO.Util
{
    public class MethodParametersData
    {
        public int FetchSendLimit { get; set; }
        public bool? IsInitialized { get; set; }
    }
}
