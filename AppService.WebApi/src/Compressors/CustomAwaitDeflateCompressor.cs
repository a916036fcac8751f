/*
 * A Deflate compressor whose Compress and Decompress methods both hand off to the
 * ConfigureAwait(false) helpers in BaseCompressorExtensions. The manager passed to the second
 * constructor is kept in _streamManager for the compression helper. After the parameterless
 * constructor it stays null, so the helper uses StreamManager.Instance.
 */
using System.IO;
using System.Net.Http.Extensions.Compression.Core.Compressors;
using System.Net.Http.Extensions.Compression.Core.Interfaces;
using System.Threading.Tasks;

namespace AppService.WebApi.Compressors
{
    /// <summary>
    /// Wrapper for DeflateCompressor that uses native async/await with ConfigureAwait(false) to fix thread deadlock issue.
    /// </summary>
    public class CustomAwaitDeflateCompressor : DeflateCompressor
    {
        private readonly IStreamManager _streamManager;
        public CustomAwaitDeflateCompressor()
        {
        }

        public CustomAwaitDeflateCompressor(IStreamManager manager)
            : base(manager)
        {
            _streamManager = manager;
        }

        public override Task<long> Compress(Stream source, Stream destination)
        {
            return this.CompressWithConfigureAwait(_streamManager, source, destination);
        }

        /// <summary>
        /// Decompression takes no stream manager, because it reads straight from the source without
        /// an intermediate buffer.
        /// </summary>
        public override Task Decompress(Stream source, Stream destination)
        {
            return this.DecompressWithConfigureAwait(source, destination);
        }
    }
}
