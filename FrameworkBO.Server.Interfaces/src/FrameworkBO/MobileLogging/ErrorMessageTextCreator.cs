using System.Collections.Generic;
using System.Linq;

namespace FrameworkBO.MobileLogging
{
    /// <summary>
    /// Log text: a message followed by the named values it concerns, e.g. "Failed. (UserId=..., VisitId=...)".
    /// </summary>
    public static class ErrorMessageTextCreator
    {
        public static string CreateWithParameters(string message, IDictionary<string, string> parameters)
        {
            if (parameters == null || parameters.Count == 0)
                return message;
            return $"{message} ({string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value))})";
        }
    }
}
