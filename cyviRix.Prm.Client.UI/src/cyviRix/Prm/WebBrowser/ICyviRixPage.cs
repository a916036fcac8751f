using System.Collections.Specialized;

namespace cyviRix.Prm.WebBrowser
{
    /// <summary>
    /// A client page handler: a link in a page shown by the client's browser names it, and it
    /// answers the request (often by opening a screen).
    /// </summary>
    public interface ICyviRixPage
    {
        void Request(ICyviRixRequest Request, ICyviRixResponse Response);
    }

    /// <summary>The request of a link to a page handler.</summary>
    public interface ICyviRixRequest
    {
        NameValueCollection QueryString { get; }
    }

    /// <summary>What a page handler sends back to the browser.</summary>
    public interface ICyviRixResponse
    {
    }
}
