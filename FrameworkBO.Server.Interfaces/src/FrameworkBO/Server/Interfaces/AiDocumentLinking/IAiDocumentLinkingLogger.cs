using log4net;

namespace FrameworkBO.Server.Interfaces.AiDocumentLinking
{
    /// <summary>
    /// The log of one area of the server (log4net logger "AiDocumentLinking").
    /// </summary>
    public interface IAiDocumentLinkingLogger
    {
        ILog Instance();
    }
}
