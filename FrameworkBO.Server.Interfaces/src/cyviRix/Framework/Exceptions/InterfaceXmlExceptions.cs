using System;
using System.Xml;

namespace cyviRix.Framework.Exceptions
{
    /// <summary>
    /// The error replies of the XML interfaces (web service API, integration service, claim export):
    /// an &lt;exception&gt; element with the error's code and message (and, for an exception, its type).
    /// </summary>
    public static class InterfaceXmlExceptions
    {
        /// <summary>A reply that is only this error.</summary>
        public static XmlDocument FormatError(string code, string message)
        {
            var results = new XmlDocument();
            results.AppendChild(CreateError(results, code, message));
            return results;
        }

        /// <summary>Adds the error to a reply being built (under its root; the reply becomes the error when it has none).</summary>
        public static void FormatError(ref XmlDocument results, string code, string message)
        {
            if (results?.DocumentElement == null)
            {
                results = FormatError(code, message);
                return;
            }
            results.DocumentElement.AppendChild(CreateError(results, code, message));
        }

        /// <summary>The exception as an error reply, or added to the given reply.</summary>
        public static XmlDocument GetException(Exception ex, XmlDocument results)
        {
            var baseException = ex?.GetBaseException();
            var message = baseException?.Message ?? "Unknown error";
            FormatError(ref results, "-1", message);
            var error = results.DocumentElement.Name == "exception" ? results.DocumentElement : (XmlElement)results.DocumentElement.LastChild;
            if (baseException != null)
                error.AppendChild(results.CreateElement("type")).InnerText = baseException.GetType().FullName;
            return results;
        }

        private static XmlElement CreateError(XmlDocument document, string code, string message)
        {
            var error = document.CreateElement("exception");
            error.AppendChild(document.CreateElement("code")).InnerText = code ?? string.Empty;
            error.AppendChild(document.CreateElement("message")).InnerText = message ?? string.Empty;
            return error;
        }
    }
}
