// Stands in for Microsoft.Owin.Hosting (WebApp, StartOptions) with the HttpListener server of Katana, which no
// registry serves here. Each port has one System.Net.HttpListener; the apps started on that port are told
// apart by the path of their url (the longest matching path first), so several WebApp.Start calls can share
// a port under Mono. "*" in a url means every address, like "+".
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Owin;

namespace Microsoft.Owin.Hosting
{
    public class StartOptions
    {
        public IList<string> Urls { get; } = new List<string>();

        public int? Port { get; set; }
    }

    public static class WebApp
    {
        public static IDisposable Start(StartOptions options, Action<IAppBuilder> startup)
        {
            var urls = options.Urls.Count > 0 ? options.Urls.ToList()
                : options.Port.HasValue ? new List<string> { "http://+:" + options.Port + "/" }
                : throw new ArgumentException("StartOptions has no url and no port");

            var builder = new AppBuilder();
            var settings = new HttpListener();
            // The listener stored under this key is never started. It only carries the
            // authentication schemes that startup sets, and the shared port listener reads them
            // for each request. Katana instead hands the app the HttpListener that actually serves
            // it.
            builder.Properties[typeof(HttpListener).FullName] = settings;
            startup(builder);
            var app = new HostedApp(builder.Build(), settings);

            var registrations = new List<IDisposable>();
            try
            {
                foreach (var url in urls)
                    registrations.Add(PortListener.Register(url, app));
            }
            catch
            {
                registrations.ForEach(r => r.Dispose());
                throw;
            }
            return new Registrations(registrations);
        }

        /// <summary>Starts an app whose class has a Configuration(IAppBuilder) method.</summary>
        public static IDisposable Start<TStartup>(StartOptions options)
        {
            var startup = Activator.CreateInstance<TStartup>();
            var configuration = typeof(TStartup).GetMethod("Configuration", new[] { typeof(IAppBuilder) })
                ?? throw new MissingMethodException(typeof(TStartup).FullName, "Configuration");
            return Start(options, builder => configuration.Invoke(startup, new object[] { builder }));
        }

        private class Registrations : IDisposable
        {
            private List<IDisposable> _items;

            public Registrations(List<IDisposable> items)
            {
                _items = items;
            }

            public void Dispose()
            {
                _items?.ForEach(r => r.Dispose());
                _items = null;
            }
        }
    }

    internal class HostedApp
    {
        public HostedApp(OwinMiddleware pipeline, HttpListener settings)
        {
            Pipeline = pipeline;
            Settings = settings;
        }

        public OwinMiddleware Pipeline { get; }

        /// <summary>An unstarted listener that holds the app's own listener settings (authentication schemes).</summary>
        public HttpListener Settings { get; }
    }

    internal class PortListener
    {
        private static readonly Dictionary<int, PortListener> Listeners = new Dictionary<int, PortListener>();

        private readonly int _port;
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<KeyValuePair<string, HostedApp>> _apps = new List<KeyValuePair<string, HostedApp>>();

        private PortListener(int port)
        {
            _port = port;
            _listener.AuthenticationSchemeSelectorDelegate = request =>
                Find(request.Url.AbsolutePath, out _)?.Settings.AuthenticationSchemes ?? AuthenticationSchemes.Anonymous;
        }

        public static IDisposable Register(string url, HostedApp app)
        {
            var uri = new Uri(url.Replace("://*:", "://localhost:").Replace("://+:", "://localhost:"));
            string host = url.Contains("://*:") || url.Contains("://+:") ? "+" : uri.Host;
            string basePath = Uri.UnescapeDataString(uri.AbsolutePath).TrimEnd('/');

            lock (Listeners)
            {
                if (!Listeners.TryGetValue(uri.Port, out var listener))
                    listener = new PortListener(uri.Port);

                lock (listener._apps)
                {
                    if (listener._apps.Any(a => string.Equals(a.Key, basePath, StringComparison.OrdinalIgnoreCase)))
                        throw new InvalidOperationException($"'{url}' is already in use on port {uri.Port}");
                    listener._apps.Add(new KeyValuePair<string, HostedApp>(basePath, app));
                    listener._apps.Sort((a, b) => b.Key.Length.CompareTo(a.Key.Length));
                }

                string prefix = uri.Scheme + "://" + host + ":" + uri.Port + "/";
                if (!listener._listener.Prefixes.Contains(prefix))
                    listener._listener.Prefixes.Add(prefix);
                if (!listener._listener.IsListening)
                {
                    listener._listener.Start();
                    Listeners[uri.Port] = listener;
                    Task.Run(listener.Listen);
                }
                return new Registration(listener, basePath);
            }
        }

        private HostedApp Find(string path, out string basePath)
        {
            path = Uri.UnescapeDataString(path);
            lock (_apps)
            {
                foreach (var app in _apps)
                {
                    if (path.StartsWith(app.Key, StringComparison.OrdinalIgnoreCase)
                        && (path.Length == app.Key.Length || path[app.Key.Length] == '/'))
                    {
                        basePath = app.Key;
                        return app.Value;
                    }
                }
            }
            basePath = null;
            return null;
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                catch (HttpListenerException)
                {
                    continue;
                }
                Task.Run(() => Handle(context));
            }
        }

        private async Task Handle(HttpListenerContext listenerContext)
        {
            var response = listenerContext.Response;
            try
            {
                var request = listenerContext.Request;
                var app = Find(request.Url.AbsolutePath, out string basePath);
                if (app == null)
                {
                    response.StatusCode = 404;
                    return;
                }

                var context = new OwinContext();
                var owinRequest = context.Request;
                owinRequest.Method = request.HttpMethod;
                owinRequest.Uri = request.Url;
                owinRequest.PathBase = new PathString(basePath);
                owinRequest.Path = new PathString(Uri.UnescapeDataString(request.Url.AbsolutePath).Substring(basePath.Length));
                owinRequest.QueryString = new QueryString(request.Url.Query.TrimStart('?'));
                foreach (string name in request.Headers)
                    owinRequest.Headers.Add(name, request.Headers.GetValues(name));
                owinRequest.User = listenerContext.User;
                owinRequest.Body = request.InputStream;
                // The environment holds only this key. In Katana it is the full OWIN dictionary,
                // with entries such as owin.RequestPath and owin.ResponseBody behind the request
                // and response.
                context.Environment["server.IsLocal"] = request.IsLocal;

                await (app.Pipeline.Invoke(context) ?? Task.FromResult(0)).ConfigureAwait(false);

                var owinResponse = context.Response;
                response.StatusCode = owinResponse.StatusCode;
                if (owinResponse.ContentType != null)
                    response.ContentType = owinResponse.ContentType;
                foreach (var header in owinResponse.Headers)
                {
                    // A Content-Length header set by middleware is dropped, and so is the
                    // response's ContentLength property; the length sent is the size of the
                    // buffered body below.
                    if (string.Equals(header.Key, "Content-Length", StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                        response.ContentType = string.Join(",", header.Value);
                    else
                        foreach (var value in header.Value)
                            response.AppendHeader(header.Key, value);
                }

                var body = owinResponse.Body;
                // Only a MemoryStream body is sent, and only after the whole chain has run, so a
                // body replaced with another stream goes out empty. Katana streams what middleware
                // writes straight to the client.
                byte[] data = body is MemoryStream memory ? memory.ToArray() : new byte[0];
                response.ContentLength64 = data.Length;
                if (data.Length > 0 && request.HttpMethod != "HEAD")
                    await response.OutputStream.WriteAsync(data, 0, data.Length).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Trace.TraceError("Request failed: " + e);
                try { response.StatusCode = 500; } catch (InvalidOperationException) { }
            }
            finally
            {
                try { response.Close(); } catch (Exception) { }
            }
        }

        private void Unregister(string basePath)
        {
            lock (Listeners)
            {
                lock (_apps)
                    _apps.RemoveAll(a => a.Key == basePath);
                if (_apps.Count == 0 && _listener.IsListening)
                {
                    Listeners.Remove(_port);
                    _listener.Stop();
                    _listener.Close();
                }
            }
        }

        private class Registration : IDisposable
        {
            private PortListener _listener;
            private readonly string _basePath;

            public Registration(PortListener listener, string basePath)
            {
                _listener = listener;
                _basePath = basePath;
            }

            public void Dispose()
            {
                _listener?.Unregister(_basePath);
                _listener = null;
            }
        }
    }
}
