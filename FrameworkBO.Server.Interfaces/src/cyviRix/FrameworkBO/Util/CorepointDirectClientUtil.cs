namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// The connection to the Corepoint interface engine that the eRx and Direct services send
    /// through; callers hand a new one to the service that sends.
    /// </summary>
    public class CorepointDirectClientUtil
    {
    }
}
