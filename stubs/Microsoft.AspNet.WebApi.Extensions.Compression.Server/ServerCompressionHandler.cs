// Stands in for ServerCompressionHandler of Microsoft.AspNet.WebApi.Extensions.Compression.Server, which no
// registry serves here: a Web API message handler that decompresses request bodies sent with a Content-Encoding
// it knows and compresses response bodies with the first of its compressors that the client accepts.
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Extensions.Compression.Core.Interfaces;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.AspNet.WebApi.Extensions.Compression.Server
{
    public class ServerCompressionHandler : DelegatingHandler
    {
        private readonly ICompressor[] _compressors;

        public ServerCompressionHandler(params ICompressor[] compressors)
        {
            _compressors = compressors ?? new ICompressor[0];
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var requestEncoding = request.Content?.Headers.ContentEncoding.FirstOrDefault();
            var decompressor = _compressors.FirstOrDefault(c => c.EncodingType.Equals(requestEncoding, System.StringComparison.OrdinalIgnoreCase));
            if (decompressor != null)
            {
                var decompressed = new MemoryStream();
                await decompressor.Decompress(await request.Content.ReadAsStreamAsync(), decompressed);
                decompressed.Position = 0;
                request.Content = Replace(request.Content, new StreamContent(decompressed), null);
            }

            var response = await base.SendAsync(request, cancellationToken);

            var accepted = request.Headers.AcceptEncoding.Where(e => e.Quality != 0).Select(e => e.Value).ToList();
            var compressor = _compressors.FirstOrDefault(c => accepted.Any(a => a == "*" || a.Equals(c.EncodingType, System.StringComparison.OrdinalIgnoreCase)));
            if (compressor == null || response.Content == null || response.Content.Headers.ContentEncoding.Any())
                return response;

            var body = await response.Content.ReadAsStreamAsync();
            var compressed = new MemoryStream();
            // Every response body is compressed here whatever its size; the library's handler also
            // takes a content size threshold (860 bytes by default) and leaves smaller bodies as
            // they are.
            await compressor.Compress(body, compressed);
            response.Content = Replace(response.Content, new ByteArrayContent(compressed.ToArray()), compressor.EncodingType);
            return response;
        }

        /// <summary>New content with the headers of the old, less its length and encoding.</summary>
        private static HttpContent Replace(HttpContent old, HttpContent content, string encoding)
        {
            foreach (var header in old.Headers.Where(h => h.Key != "Content-Length" && h.Key != "Content-Encoding"))
                content.Headers.TryAddWithoutValidation(header.Key, header.Value);
            if (encoding != null)
                content.Headers.ContentEncoding.Add(encoding);
            return content;
        }
    }
}
