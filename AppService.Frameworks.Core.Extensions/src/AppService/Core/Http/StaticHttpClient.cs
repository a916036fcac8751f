using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace AppService.Core.Http
{
    /// <summary>
    /// A long-lived client on one base address. A request that cannot reach the server calls the
    /// owner's reset callback, so the owner replaces the client for the next requests.
    /// </summary>
    public partial class StaticHttpClient : HttpClient
    {
        private readonly Action reset;

        public StaticHttpClient(Uri baseAddress, bool disposeHandler, Action reset)
            : base(new HttpClientHandler(), disposeHandler)
        {
            BaseAddress = baseAddress;
            this.reset = reset;
        }

        public override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            try
            {
                return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            }
            catch (HttpRequestException)
            {
                reset?.Invoke();
                throw;
            }
        }
    }
}
