using System.Xml;

namespace cyviRix.FrameworkBO.BatchProcessHandlers
{
    /// <summary>
    /// The error a batch process detail carries: a summary and its details. The stored text is either an
    /// element holding Summary and Details children or a plain message, which becomes the summary.
    /// </summary>
    public class BatchProcessDetailError
    {
        public string Summary { get; set; }

        public string Details { get; set; }

        public static BatchProcessDetailError FromXml(string error)
        {
            if (string.IsNullOrWhiteSpace(error) || !error.TrimStart().StartsWith("<"))
                return new BatchProcessDetailError { Summary = error };
            try
            {
                var document = new XmlDocument { XmlResolver = null };
                document.LoadXml(error);
                return new BatchProcessDetailError
                {
                    Summary = document.DocumentElement?["Summary"]?.InnerText,
                    Details = document.DocumentElement?["Details"]?.InnerText
                };
            }
            catch (XmlException)
            {
                return new BatchProcessDetailError { Summary = error };
            }
        }
    }
}
