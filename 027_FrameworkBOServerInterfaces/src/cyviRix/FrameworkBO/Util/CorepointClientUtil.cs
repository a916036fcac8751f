using System.Xml.Linq;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Requests to the interface engine: a request element with action, RequestId and contents.
    /// </summary>
    public static class CorepointClientUtil
    {
        public static XDocument CreateEmptyRequest()
        {
            return new XDocument(new XElement("request",
                new XElement("action"),
                new XElement("RequestId"),
                new XElement("contents")));
        }
    }
}
