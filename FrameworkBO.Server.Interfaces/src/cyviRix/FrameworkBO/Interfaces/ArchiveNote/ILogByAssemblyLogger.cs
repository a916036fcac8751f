using log4net;

namespace cyviRix.FrameworkBO.Interfaces.ArchiveNote
{
    /// <summary>
    /// The log of one area of the server (log4net logger "ArchiveNote").
    /// </summary>
    public interface ILogByAssemblyLogger
    {
        ILog Instance();
    }
}
