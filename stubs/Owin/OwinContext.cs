// Stands in for the request/response abstractions of Microsoft.Owin (Katana), which no registry serves here:
// the context of one HttpListener request as the middleware sees it. The response is buffered and sent by the
// host when the chain is done, so headers can be set after the body is written.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Owin.Security;

namespace Microsoft.Owin
{
    public abstract class OwinMiddleware
    {
        protected OwinMiddleware(OwinMiddleware next)
        {
            Next = next;
        }

        protected OwinMiddleware Next { get; set; }

        public abstract Task Invoke(IOwinContext context);
    }

    public interface IOwinContext
    {
        IDictionary<string, object> Environment { get; }
        IOwinRequest Request { get; }
        IOwinResponse Response { get; }
        IAuthenticationManager Authentication { get; }
    }

    public interface IOwinRequest
    {
        string Method { get; }
        Uri Uri { get; }
        PathString PathBase { get; }
        PathString Path { get; set; }
        QueryString QueryString { get; }
        IHeaderDictionary Headers { get; }
        RequestCookieCollection Cookies { get; }
        IPrincipal User { get; set; }
        Stream Body { get; }
    }

    public interface IOwinResponse
    {
        int StatusCode { get; set; }
        string ContentType { get; set; }
        long? ContentLength { get; set; }
        IHeaderDictionary Headers { get; }
        ResponseCookieCollection Cookies { get; }
        Stream Body { get; set; }
        void Write(string text);
        Task WriteAsync(string text);
        Task WriteAsync(byte[] data);
    }

    public struct PathString
    {
        public PathString(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public bool HasValue => !string.IsNullOrEmpty(Value);

        public override string ToString() => Value ?? string.Empty;
    }

    public struct QueryString
    {
        public QueryString(string value)
        {
            Value = value;
        }

        /// <summary>The query without its leading '?'.</summary>
        public string Value { get; }

        public override string ToString() => Value ?? string.Empty;
    }

    public interface IHeaderDictionary : IEnumerable<KeyValuePair<string, string[]>>
    {
        /// <summary>The values of a header joined with commas, or null.</summary>
        string this[string key] { get; set; }

        bool ContainsKey(string key);

        void Add(string key, string[] values);
    }

    public class HeaderDictionary : IHeaderDictionary
    {
        private readonly Dictionary<string, string[]> _headers = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public string this[string key]
        {
            get => _headers.TryGetValue(key, out var values) ? string.Join(",", values) : null;
            set
            {
                if (value == null)
                    _headers.Remove(key);
                else
                    _headers[key] = new[] { value };
            }
        }

        public bool ContainsKey(string key) => _headers.ContainsKey(key);

        public void Add(string key, string[] values) => _headers.Add(key, values);

        internal void Append(string key, string value) =>
            _headers[key] = _headers.TryGetValue(key, out var values) ? values.Concat(new[] { value }).ToArray() : new[] { value };

        public IEnumerator<KeyValuePair<string, string[]>> GetEnumerator() => _headers.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RequestCookieCollection
    {
        private readonly Dictionary<string, string> _cookies = new Dictionary<string, string>(StringComparer.Ordinal);

        internal RequestCookieCollection(string cookieHeader)
        {
            foreach (var pair in (cookieHeader ?? string.Empty).Split(';', ','))
            {
                int eq = pair.IndexOf('=');
                if (eq <= 0)
                    continue;
                string name = pair.Substring(0, eq).Trim();
                if (!_cookies.ContainsKey(name))
                    _cookies[name] = Uri.UnescapeDataString(pair.Substring(eq + 1).Trim());
            }
        }

        public string this[string key] => _cookies.TryGetValue(key, out var value) ? value : null;
    }

    public class CookieOptions
    {
    }

    public class ResponseCookieCollection
    {
        private readonly HeaderDictionary _headers;

        internal ResponseCookieCollection(HeaderDictionary headers)
        {
            _headers = headers;
        }

        /// <summary>
        /// The options argument is ignored, as CookieOptions is empty here, so every cookie gets
        /// path=/ and no domain, expiry, secure or HttpOnly flag. Katana writes those from
        /// CookieOptions.
        /// </summary>
        public void Append(string key, string value, CookieOptions options)
        {
            _headers.Append("Set-Cookie", Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(value ?? string.Empty) + "; path=/");
        }
    }

    internal class OwinRequest : IOwinRequest
    {
        public string Method { get; set; }
        public Uri Uri { get; set; }
        public PathString PathBase { get; set; }
        public PathString Path { get; set; }
        public QueryString QueryString { get; set; }
        public IHeaderDictionary Headers { get; } = new HeaderDictionary();
        public RequestCookieCollection Cookies => new RequestCookieCollection(Headers["Cookie"]);
        public IPrincipal User { get; set; }
        public Stream Body { get; set; }
    }

    internal class OwinResponse : IOwinResponse
    {
        private readonly HeaderDictionary _headers = new HeaderDictionary();

        public OwinResponse()
        {
            Cookies = new ResponseCookieCollection(_headers);
        }

        public int StatusCode { get; set; } = 200;
        public string ContentType { get; set; }
        public long? ContentLength { get; set; }
        public IHeaderDictionary Headers => _headers;
        public ResponseCookieCollection Cookies { get; }
        /// <summary>
        /// The body is a buffer that the host sends once the chain finishes, so StatusCode and
        /// headers set after a write still take effect. In Katana, writing starts sending the
        /// response.
        /// </summary>
        public Stream Body { get; set; } = new MemoryStream();

        public void Write(string text)
        {
            var data = Encoding.UTF8.GetBytes(text ?? string.Empty);
            Body.Write(data, 0, data.Length);
        }

        public Task WriteAsync(string text)
        {
            Write(text);
            return Task.FromResult(0);
        }

        public Task WriteAsync(byte[] data) => Body.WriteAsync(data, 0, data.Length);
    }

    internal class OwinContext : IOwinContext
    {
        public OwinContext()
        {
            Authentication = new AuthenticationManager(this);
        }

        public IDictionary<string, object> Environment { get; } = new Dictionary<string, object>(StringComparer.Ordinal);
        public OwinRequest Request { get; } = new OwinRequest();
        public OwinResponse Response { get; } = new OwinResponse();
        public IAuthenticationManager Authentication { get; }

        IOwinRequest IOwinContext.Request => Request;
        IOwinResponse IOwinContext.Response => Response;

        private class AuthenticationManager : IAuthenticationManager
        {
            private readonly IOwinContext _context;

            public AuthenticationManager(IOwinContext context)
            {
                _context = context;
            }

            public ClaimsPrincipal User
            {
                get
                {
                    var user = _context.Request.User;
                    return user as ClaimsPrincipal ?? (user == null ? null : new ClaimsPrincipal(user));
                }
            }

            /// <summary>
            /// This sets 401 and writes a WWW-Authenticate header itself for each type, naming the
            /// request host as realm. Katana only records the challenge, and the authentication
            /// middleware writes any header.
            /// </summary>
            public void Challenge(params string[] authenticationTypes)
            {
                _context.Response.StatusCode = 401;
                foreach (var type in authenticationTypes)
                    ((HeaderDictionary)_context.Response.Headers).Append("WWW-Authenticate", type + " realm=\"" + _context.Request.Uri.Host + "\"");
            }
        }
    }
}

namespace Microsoft.Owin.Security
{
    public interface IAuthenticationManager
    {
        ClaimsPrincipal User { get; }

        void Challenge(params string[] authenticationTypes);
    }
}

namespace Microsoft.Owin.Security.Infrastructure
{
    public class SecurityHelper
    {
        private readonly IOwinContext _context;

        public SecurityHelper(IOwinContext context)
        {
            _context = context;
        }

        /// <summary>Makes the identity the request's primary user, keeping the other authenticated identities.</summary>
        public void AddUserIdentity(IIdentity identity)
        {
            var principal = new ClaimsPrincipal(identity as ClaimsIdentity ?? new ClaimsIdentity(identity));
            var existing = _context.Request.User as ClaimsPrincipal;
            if (existing != null)
                principal.AddIdentities(existing.Identities.Where(i => i.IsAuthenticated));
            _context.Request.User = principal;
        }
    }
}
