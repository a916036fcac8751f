// Stands in for Microsoft.Owin.StaticFiles, Microsoft.Owin.FileSystems and Microsoft.Owin.Compression (Katana),
// which no registry serves here: serves the files of a folder (GET and HEAD) with their content type, the
// folder's default file, and gzip for text files when the client accepts it.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Owin;
using Microsoft.Owin.Compression;
using Microsoft.Owin.FileSystems;
using Microsoft.Owin.StaticFiles;
using Microsoft.Owin.StaticFiles.ContentTypes;

namespace Microsoft.Owin.FileSystems
{
    public class PhysicalFileSystem
    {
        private readonly string _root;

        public PhysicalFileSystem(string root)
        {
            _root = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        /// <summary>The full path of a request path under the root, or null when it points outside it.</summary>
        internal string MapPath(string subpath)
        {
            string relative = (subpath ?? string.Empty).TrimStart('/').Replace('/', Path.DirectorySeparatorChar);
            string full = Path.GetFullPath(Path.Combine(_root, relative));
            return full.StartsWith(_root, StringComparison.Ordinal) || full + Path.DirectorySeparatorChar == _root ? full : null;
        }
    }
}

namespace Microsoft.Owin.StaticFiles.ContentTypes
{
    public interface IContentTypeProvider
    {
        bool TryGetContentType(string subpath, out string contentType);
    }

    public class FileExtensionContentTypeProvider : IContentTypeProvider
    {
        public FileExtensionContentTypeProvider()
        {
            // Only these extensions are mapped, far fewer than in Katana's table. Files with other
            // extensions count as unknown and pass to the next middleware unless
            // ServeUnknownFileTypes is set.
            Mappings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { ".htm", "text/html" }, { ".html", "text/html" }, { ".css", "text/css" }, { ".js", "application/javascript" },
                { ".txt", "text/plain" }, { ".xml", "text/xml" }, { ".xsl", "text/xml" }, { ".xslt", "text/xml" },
                { ".csv", "text/csv" }, { ".png", "image/png" }, { ".jpg", "image/jpeg" }, { ".jpeg", "image/jpeg" },
                { ".gif", "image/gif" }, { ".bmp", "image/bmp" }, { ".ico", "image/x-icon" }, { ".svg", "image/svg+xml" },
                { ".woff", "application/font-woff" }, { ".woff2", "font/woff2" }, { ".ttf", "application/x-font-ttf" },
                { ".eot", "application/vnd.ms-fontobject" }, { ".otf", "font/otf" }, { ".pdf", "application/pdf" },
                { ".zip", "application/x-zip-compressed" }, { ".mp3", "audio/mpeg" }, { ".mp4", "video/mp4" },
                { ".wav", "audio/wav" }
            };
        }

        public IDictionary<string, string> Mappings { get; }

        public bool TryGetContentType(string subpath, out string contentType) =>
            Mappings.TryGetValue(Path.GetExtension(subpath ?? string.Empty), out contentType);
    }
}

namespace Microsoft.Owin.StaticFiles
{
    public class StaticFileResponseContext
    {
        public IOwinContext OwinContext { get; internal set; }
    }

    public class StaticFileOptions
    {
        public PhysicalFileSystem FileSystem { get; set; }

        public IContentTypeProvider ContentTypeProvider { get; set; } = new FileExtensionContentTypeProvider();

        public bool ServeUnknownFileTypes { get; set; }

        public Action<StaticFileResponseContext> OnPrepareResponse { get; set; }
    }

    public class DefaultFilesOptions
    {
        public IList<string> DefaultFileNames { get; set; } = new List<string> { "default.htm", "default.html", "index.htm", "index.html" };
    }

    public class FileServerOptions
    {
        private PhysicalFileSystem _fileSystem;

        public PhysicalFileSystem FileSystem
        {
            get => _fileSystem;
            set
            {
                _fileSystem = value;
                StaticFileOptions.FileSystem = value;
            }
        }

        public bool EnableDefaultFiles { get; set; }

        public StaticFileOptions StaticFileOptions { get; } = new StaticFileOptions();

        public DefaultFilesOptions DefaultFilesOptions { get; } = new DefaultFilesOptions();
    }

    internal class StaticFileMiddleware : OwinMiddleware
    {
        private readonly StaticFileOptions _options;

        public StaticFileMiddleware(OwinMiddleware next, StaticFileOptions options) : base(next)
        {
            _options = options;
        }

        public override Task Invoke(IOwinContext context)
        {
            var request = context.Request;
            string fullPath = _options.FileSystem?.MapPath(request.Path.Value);
            if ((request.Method != "GET" && request.Method != "HEAD") || fullPath == null || !File.Exists(fullPath))
                return Next.Invoke(context);

            if (!_options.ContentTypeProvider.TryGetContentType(fullPath, out string contentType))
            {
                if (!_options.ServeUnknownFileTypes)
                    return Next.Invoke(context);
                contentType = "application/octet-stream";
            }

            var response = context.Response;
            response.StatusCode = 200;
            response.ContentType = contentType;
            // Only Last-Modified is added here. Katana's static files also send ETag and
            // Content-Length and answer If-Modified-Since, If-None-Match and Range requests, which
            // this stub serves as plain 200 responses with the whole file.
            response.Headers["Last-Modified"] = File.GetLastWriteTimeUtc(fullPath).ToString("R");
            _options.OnPrepareResponse?.Invoke(new StaticFileResponseContext { OwinContext = context });
            return request.Method == "HEAD" ? Task.FromResult(0) : response.WriteAsync(File.ReadAllBytes(fullPath));
        }
    }

    internal class DefaultFilesMiddleware : OwinMiddleware
    {
        private readonly FileServerOptions _options;

        public DefaultFilesMiddleware(OwinMiddleware next, FileServerOptions options) : base(next)
        {
            _options = options;
        }

        public override Task Invoke(IOwinContext context)
        {
            var request = context.Request;
            string directory = _options.FileSystem?.MapPath(request.Path.Value);
            if (directory != null && Directory.Exists(directory))
            {
                string path = request.Path.Value ?? string.Empty;
                if (!path.EndsWith("/"))
                {
                    // Relative links of the default file need the folder's url to end with a slash.
                    context.Response.StatusCode = 301;
                    context.Response.Headers["Location"] = request.PathBase.Value + path + "/"
                        + (string.IsNullOrEmpty(request.QueryString.Value) ? "" : "?" + request.QueryString.Value);
                    return Task.FromResult(0);
                }
                string name = _options.DefaultFilesOptions.DefaultFileNames.FirstOrDefault(n => File.Exists(Path.Combine(directory, n)));
                if (name != null)
                    request.Path = new PathString(path + name);
            }
            return Next.Invoke(context);
        }
    }
}

namespace Microsoft.Owin.Compression
{
    public class StaticCompressionOptions
    {
    }

    internal class StaticCompressionMiddleware : OwinMiddleware
    {
        private static readonly string[] CompressedTypes =
            { "text/", "application/javascript", "application/json", "application/xml", "image/svg+xml", "application/wasm" };

        public StaticCompressionMiddleware(OwinMiddleware next, StaticCompressionOptions options) : base(next)
        {
        }

        public override async Task Invoke(IOwinContext context)
        {
            await (Next.Invoke(context) ?? Task.FromResult(0));

            var response = context.Response;
            string acceptEncoding = context.Request.Headers["Accept-Encoding"] ?? string.Empty;
            var body = response.Body as MemoryStream;
            if (response.StatusCode != 200 || body == null || body.Length == 0 || response.Headers.ContainsKey("Content-Encoding")
                || acceptEncoding.IndexOf("gzip", StringComparison.OrdinalIgnoreCase) < 0
                || !CompressedTypes.Any(t => (response.ContentType ?? string.Empty).StartsWith(t, StringComparison.OrdinalIgnoreCase)))
                return;

            var compressed = new MemoryStream();
            using (var gzip = new GZipStream(compressed, CompressionMode.Compress, true))
                body.WriteTo(gzip);
            compressed.Position = compressed.Length;
            response.Body = compressed;
            response.Headers["Content-Encoding"] = "gzip";
            response.Headers["Vary"] = "Accept-Encoding";
        }
    }
}

namespace Owin
{
    public static class StaticFileExtensions
    {
        public static IAppBuilder UseStaticFiles(this IAppBuilder builder, StaticFileOptions options) =>
            builder.Use(typeof(StaticFileMiddleware), options);

        public static IAppBuilder UseFileServer(this IAppBuilder builder, FileServerOptions options)
        {
            if (options.EnableDefaultFiles)
                builder.Use(typeof(DefaultFilesMiddleware), options);
            return builder.UseStaticFiles(options.StaticFileOptions);
        }

        /// <summary>The host sends each response whole, so there is no send-file to fall back from.</summary>
        public static IAppBuilder UseSendFileFallback(this IAppBuilder builder) => builder;

        public static IAppBuilder UseStaticCompression(this IAppBuilder builder, StaticCompressionOptions options) =>
            builder.Use(typeof(StaticCompressionMiddleware), options);
    }
}
