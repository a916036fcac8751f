/*
 * Declares a factory that returns an HttpClient for a given base address.
 */
using System;
using System.Net.Http;

namespace AppService.Core.Http
{
    public interface IHttpClientFactory
    {
        HttpClient GetStaticInstance(Uri baseUri);
    }
}
