/*
 * Hands out a single static log4net logger named "AiDocumentLinking"; every call to Instance
 * returns that same logger.
 */
using log4net;

namespace FrameworkBO.Server.Interfaces.AiDocumentLinking
{
    public class AiDocumentLinkingLogger : IAiDocumentLinkingLogger
    {
        private static readonly ILog _log = LogManager.GetLogger("AiDocumentLinking");

        public ILog Instance()
        {
            return _log;
        }
    }
}
