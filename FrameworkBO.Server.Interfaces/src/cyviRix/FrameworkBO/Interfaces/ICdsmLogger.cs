using log4net;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>
    /// The log of one area of the server (log4net logger "Cdsm").
    /// </summary>
    public interface ICdsmLogger
    {
        ILog Instance();
    }
}
