using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using System.Threading.Tasks;

namespace Prm.Client.UtilityLibrary.ClientEndpointHelpers
{
    /// <summary>
    ///     Helper pattern for consistent async/sync polling of backend data via endpoints. This is the base class
    ///     that declares generic helper functions
    /// </summary>
    /// <typeparam name="T">Type of endpoint object</typeparam>
    public class ClientEndpointHelper<T>
    {
        private readonly PRMServerContext _prmServerContext;

        public ClientEndpointHelper(PRMServerContext prmServerContext)
        {
            _prmServerContext = prmServerContext;
        }

        /// <summary>
        ///     Wraps a remote call with "SyncTaskManager" which manages an asynchronous call as a synchronous
        ///     event for use in UIs
        /// </summary>
        /// <typeparam name="TR"></typeparam>
        /// <param name="method"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected TR WrapRemoteAsyncCallAsSync<TR>(string method, params object[] parameters)
        {
            // The endpoint is looked up by typeof(T) and the method by name, so a renamed server
            // method only fails when this call runs, not at compile time.
            Task<object> task = SyncTaskManagerClient.StartAsync(_prmServerContext, typeof(T), method, parameters);
            // Blocks the calling thread until the server answers; a failure surfaces here as an
            // AggregateException rather than the server's own exception.
            task.Wait();
            // The cast must match the server method's real return type or it throws
            // InvalidCastException; a null result only casts cleanly when TR is a reference type.
            return (TR)task.Result;
        }
    }
}
