using System;
using System.Collections.Concurrent;
using System.Net.Http;
using AppService.Core.Http;

namespace AppService.DataAccessLayer.Common.Http
{
    /// <summary>
    /// One HttpClient per base address, kept for the life of the process.
    /// </summary>
    public class HttpClientFactory : IHttpClientFactory
    {
        private static readonly ConcurrentDictionary<Uri, HttpClient> Clients = new ConcurrentDictionary<Uri, HttpClient>();

        public HttpClient GetStaticInstance(Uri baseUri)
        {
            return Clients.GetOrAdd(baseUri, uri => new HttpClient { BaseAddress = uri });
        }
    }
}
