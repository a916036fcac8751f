/*
 * Compresses and decompresses streams for a BaseCompressor, awaiting each copy with
 * ConfigureAwait(false) so the continuations need not resume on the caller's captured context.
 * Compression writes the whole source into a buffer stream from the stream manager, then rewinds
 * that buffer, copies it to the destination and returns its length. Decompression wraps the source
 * and copies it straight through.
 */
using AppService.Core.Exceptions;
using System.IO;
using System.Net.Http.Extensions.Compression.Core;
using System.Net.Http.Extensions.Compression.Core.Compressors;
using System.Net.Http.Extensions.Compression.Core.Interfaces;
using System.Threading.Tasks;

namespace AppService.WebApi.Compressors
{
    /// <summary>
    /// Provides a custom BaseCompressorExtensions 
    /// to properly to use native await keyword to wait for async method with ConfigureAwait(false), 
    /// which fix thread deadlock issue caused by the original implementation. 
    /// </summary>
    public static class BaseCompressorExtensions
    {
        public static async Task<long> CompressWithConfigureAwait(this BaseCompressor compressor, IStreamManager streamManager, Stream source, Stream destination)
        {
            Throw.IfNull(compressor, "compressor");
            Throw.IfNull(source, "source");
            // A null manager falls back to the shared StreamManager.Instance, which is what the
            // compressors' parameterless constructors rely on.
            streamManager = streamManager ?? StreamManager.Instance;

            using (Stream mem = streamManager.GetStream(null))
            {
                // This inner using closes the compression stream before mem is rewound, so any
                // output it still buffers is written into mem first.
                using (Stream compressionStream = compressor.CreateCompressionStream(mem))
                    await source.CopyToAsync(compressionStream).ConfigureAwait(false);

                mem.Position = 0;
                await mem.CopyToAsync(destination).ConfigureAwait(false);

                // The returned count is the compressed size. For example, 1,000 source bytes that
                // compress to 300 give 300.
                return mem.Length;
            }
        }

        public static async Task DecompressWithConfigureAwait(this BaseCompressor compressor, Stream source, Stream destination)
        {
            Throw.IfNull(compressor, "compressor");
            Throw.IfNull(source, "source");

            Stream decompressed = compressor.CreateDecompressionStream(source);
            await decompressed.CopyToAsync(destination).ConfigureAwait(false);
            decompressed.Dispose();
        }
    }
}
