// Stands in for the ASP.NET web server that hosts the integration service (071): IIS, or Mono's xsp4, which
// does not start under this Mono. It serves one ASP.NET site folder (its pages at the root, its assemblies in
// bin/) on 127.0.0.1 through System.Web's own hosting (ApplicationHost, HttpRuntime); Enter stops it.
// Usage: mono AspNetHost.exe <site folder> [port, default 8071]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace AspNetHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (SiteServer server = SiteServer.Start(args[0], args.Length > 1 ? int.Parse(args[1]) : 8071))
            {
                Console.WriteLine("Serving {0} on {1}; press Enter to stop.", server.SiteFolder, server.Prefix);
                Console.ReadLine();
            }
        }
    }

    public sealed class SiteServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private SiteWorker _worker;

        public string SiteFolder { get; private set; }
        public string Prefix { get; private set; }

        public static SiteServer Start(string siteFolder, int port)
        {
            SiteServer server = new SiteServer { SiteFolder = Path.GetFullPath(siteFolder), Prefix = "http://127.0.0.1:" + port + "/" };
            // The ASP.NET domain loads the worker from the site's bin folder, as IIS loads its own modules from the GAC.
            string own = typeof(SiteWorker).Assembly.Location;
            File.Copy(own, Path.Combine(server.SiteFolder, "bin", Path.GetFileName(own)), true);
            server._worker = (SiteWorker)ApplicationHost.CreateApplicationHost(typeof(SiteWorker), "/", server.SiteFolder);
            server._listener.Prefixes.Add(server.Prefix);
            server._listener.Start();
            new Thread(server.Listen) { IsBackground = true }.Start();
            return server;
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            byte[] body;
            using (MemoryStream buffer = new MemoryStream())
            {
                // The whole request body is read before ASP.NET starts and handed over as
                // preloaded, as IsEntireEntityBodyIsPreloaded always says; IIS can instead preload
                // only part of a large body and let ASP.NET read the rest as it arrives.
                request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }
            List<string> headers = new List<string>();
            foreach (string name in request.Headers.AllKeys)
            {
                headers.Add(name);
                headers.Add(request.Headers[name]);
            }
            SiteResponse answer = _worker.Process(request.HttpMethod, request.Url.AbsolutePath.TrimStart('/'),
                request.Url.Query.TrimStart('?'), headers.ToArray(), body);
            HttpListenerResponse response = context.Response;
            response.StatusCode = answer.Status;
            for (int i = 0; i < answer.Headers.Length; i += 2)
            {
                if (string.Equals(answer.Headers[i], "Content-Type", StringComparison.OrdinalIgnoreCase))
                    response.ContentType = answer.Headers[i + 1];
                else if (!string.Equals(answer.Headers[i], "Content-Length", StringComparison.OrdinalIgnoreCase))
                    response.Headers[answer.Headers[i]] = answer.Headers[i + 1];
            }
            response.ContentLength64 = answer.Body.Length;
            response.OutputStream.Write(answer.Body, 0, answer.Body.Length);
            response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }

    [Serializable]
    public class SiteResponse
    {
        public int Status;
        public string[] Headers;
        public byte[] Body;
    }

    /// <summary>Runs in the site's ASP.NET domain: one request through HttpRuntime.</summary>
    public class SiteWorker : MarshalByRefObject
    {
        public SiteResponse Process(string verb, string page, string query, string[] headers, byte[] body)
        {
            WorkerRequest request = new WorkerRequest(verb, page, query, headers, body);
            HttpRuntime.ProcessRequest(request);
            // Output collects in memory and reaches the client only after the request ends, so
            // Response.Flush sends nothing early, unlike IIS, which sends flushed output at once.
            request.Done.WaitOne();
            return new SiteResponse { Status = request.Status, Headers = request.ResponseHeaders.ToArray(), Body = request.Output.ToArray() };
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    internal class WorkerRequest : SimpleWorkerRequest
    {
        private readonly string _verb;
        private readonly string[] _headers;
        private readonly byte[] _body;

        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        public readonly MemoryStream Output = new MemoryStream();
        public readonly List<string> ResponseHeaders = new List<string>();
        public int Status = 200;

        public WorkerRequest(string verb, string page, string query, string[] headers, byte[] body)
            : base(page, query, TextWriter.Null)
        {
            _verb = verb;
            _headers = headers;
            _body = body;
        }

        public override string GetHttpVerbName() => _verb;

        public override string GetKnownRequestHeader(int index) => GetUnknownRequestHeader(GetKnownRequestHeaderName(index));

        public override string GetUnknownRequestHeader(string name)
        {
            for (int i = 0; i < _headers.Length; i += 2)
            {
                if (string.Equals(_headers[i], name, StringComparison.OrdinalIgnoreCase))
                    return _headers[i + 1];
            }
            return null;
        }

        public override byte[] GetPreloadedEntityBody() => _body;

        public override bool IsEntireEntityBodyIsPreloaded() => true;

        /// <summary>
        /// The status description is dropped, so HttpListener sends its own default reason phrase
        /// for the code, where IIS sends the one ASP.NET sets.
        /// </summary>
        public override void SendStatus(int statusCode, string statusDescription) => Status = statusCode;

        public override void SendKnownResponseHeader(int index, string value) => SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);

        public override void SendUnknownResponseHeader(string name, string value)
        {
            ResponseHeaders.Add(name);
            ResponseHeaders.Add(value);
        }

        public override void SendResponseFromMemory(byte[] data, int length) => Output.Write(data, 0, length);

        public override void EndOfRequest() => Done.Set();
    }
}
