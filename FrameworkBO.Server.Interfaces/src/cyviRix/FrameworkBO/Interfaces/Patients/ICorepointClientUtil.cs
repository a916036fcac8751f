/*
 * Declares synchronous sending of a request string to a named Corepoint interface and returns the
 * reply string; one form takes the server context, the other a client runtime context and a
 * timeout in seconds.
 */
using cyviRix.Framework.Context;

namespace cyviRix.FrameworkBO.Interfaces.Patients
{
    public interface ICorepointClientUtil
    {
        string SendSyncCorepointMessage(PRMServerContext serverContext, string interfaceName, string request);

        string SendSyncCorepointMessageWithTimeout(IClientRuntimeContext runtimeContext, string interfaceName, string request, int timeoutSeconds);
    }
}
