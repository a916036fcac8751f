// Stands in for the MSHTML interop type mshtml.HTMLDocument (Internet Explorer's document object). No IE document
// exists here, so a WebBrowser's DomDocument is never one: casting to it fails as it would without IE.
namespace mshtml
{
    public interface HTMLDocument
    {
    }
}
