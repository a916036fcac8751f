// Stands in for System.Net.Http.Extensions.Compression.Core (compressors and stream manager), which no registry
// serves here: gzip and deflate over System.IO.Compression, buffered in memory streams.
using System.IO;
using System.IO.Compression;
using System.Net.Http.Extensions.Compression.Core.Interfaces;
using System.Threading.Tasks;

namespace System.Net.Http.Extensions.Compression.Core.Interfaces
{
    public interface IStreamManager
    {
        Stream GetStream(string tag);
    }

    public interface ICompressor
    {
        string EncodingType { get; }

        Task<long> Compress(Stream source, Stream destination);

        Task Decompress(Stream source, Stream destination);
    }
}

namespace System.Net.Http.Extensions.Compression.Core
{
    public class StreamManager : IStreamManager
    {
        public static StreamManager Instance { get; } = new StreamManager();

        /// <summary>
        /// The tag is ignored and each call gives a new plain MemoryStream, whereas the library's
        /// manager hands out pooled recyclable memory streams.
        /// </summary>
        public Stream GetStream(string tag) => new MemoryStream();
    }
}

namespace System.Net.Http.Extensions.Compression.Core.Compressors
{
    public abstract class BaseCompressor : ICompressor
    {
        private readonly IStreamManager _streamManager;

        protected BaseCompressor() : this(StreamManager.Instance)
        {
        }

        protected BaseCompressor(IStreamManager streamManager)
        {
            _streamManager = streamManager ?? StreamManager.Instance;
        }

        public abstract string EncodingType { get; }

        public abstract Stream CreateCompressionStream(Stream output);

        public abstract Stream CreateDecompressionStream(Stream input);

        /// <summary>Writes the compressed source to the destination and returns the compressed length.</summary>
        public virtual async Task<long> Compress(Stream source, Stream destination)
        {
            using (Stream mem = _streamManager.GetStream(null))
            {
                using (Stream compression = CreateCompressionStream(mem))
                    await source.CopyToAsync(compression);
                mem.Position = 0;
                await mem.CopyToAsync(destination);
                return mem.Length;
            }
        }

        public virtual async Task Decompress(Stream source, Stream destination)
        {
            using (Stream decompressed = CreateDecompressionStream(source))
                await decompressed.CopyToAsync(destination);
        }
    }

    public class GZipCompressor : BaseCompressor
    {
        public GZipCompressor()
        {
        }

        public GZipCompressor(IStreamManager streamManager) : base(streamManager)
        {
        }

        public override string EncodingType => "gzip";

        public override Stream CreateCompressionStream(Stream output) => new GZipStream(output, CompressionMode.Compress, true);

        public override Stream CreateDecompressionStream(Stream input) => new GZipStream(input, CompressionMode.Decompress, true);
    }

    public class DeflateCompressor : BaseCompressor
    {
        public DeflateCompressor()
        {
        }

        public DeflateCompressor(IStreamManager streamManager) : base(streamManager)
        {
        }

        public override string EncodingType => "deflate";

        public override Stream CreateCompressionStream(Stream output) => new DeflateStream(output, CompressionMode.Compress, true);

        public override Stream CreateDecompressionStream(Stream input) => new DeflateStream(input, CompressionMode.Decompress, true);
    }
}
