namespace FrameworkBO.MobileLogging
{
    /// <summary>
    /// Hands out the process-wide log (MobileLogger.Current).
    /// </summary>
    public class MobileLogFactory : IMobileLogFactory
    {
        public IMobileLog GetCurrent()
        {
            return MobileLogger.Current;
        }
    }
}
