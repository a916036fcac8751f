/*
 * Base for action results that wrap another result and adjust its response: ExecuteAsync runs the
 * inner result, then passes the response to ApplyAction, which subclasses implement.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;

namespace AppService.WebApi.Http
{
    public abstract class BaseChainedResult : IHttpActionResult
    {
        protected readonly IHttpActionResult _nextActionResult;

        protected BaseChainedResult(IHttpActionResult actionResult)
        {
            _nextActionResult = actionResult;
        }

        public Task<HttpResponseMessage> ExecuteAsync(CancellationToken cancellationToken)
        {
            // With no inner result, ApplyAction is applied to a new empty response, whose status
            // is 200 OK.
            if (_nextActionResult == null)
            {
                var result = new HttpResponseMessage();
                ApplyAction(result);
                return Task.FromResult(result);
            }

            return _nextActionResult.ExecuteAsync(cancellationToken)
                .ContinueWith(
                    t =>
                    {
                        // Reading Result rethrows any fault of the inner task as an
                        // AggregateException.
                        var result = t.Result;
                        ApplyAction(result);
                        return result;
                    },
                    cancellationToken
                );
        }

        public abstract void ApplyAction(HttpResponseMessage response);
    }
}
