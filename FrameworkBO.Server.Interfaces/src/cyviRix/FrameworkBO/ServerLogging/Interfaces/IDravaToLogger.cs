using log4net;

namespace cyviRix.FrameworkBO.ServerLogging.Interfaces
{
    /// <summary>
    /// The log of one area of the server (log4net logger "DravaTo").
    /// </summary>
    public interface IDravaToLogger
    {
        ILog Instance();
    }
}
