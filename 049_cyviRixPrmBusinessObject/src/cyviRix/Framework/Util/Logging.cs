using log4net;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// The PRM's log (log4net, configured by the host program).
    /// </summary>
    public static class Logging
    {
        public static ILog MyLogger { get; } = LogManager.GetLogger("PRM");
    }
}
