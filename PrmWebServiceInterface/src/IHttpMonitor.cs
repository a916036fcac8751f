/*
 * Exposes an HttpMonitor value as a read-only XML element.
 */
using System.Xml.Linq;

namespace PrmWebServiceInterface
{
    public interface IHttpMonitor
    {
        XElement HttpMonitor { get; }
    }
}
