using log4net;

namespace cyviRix.FrameworkBO.Services.Connect.Interfaces
{
    /// <summary>
    /// The log of one area of the server (log4net logger "ValvivexConnect").
    /// </summary>
    public interface IValvivexConnectLogger
    {
        ILog Instance();
    }
}
