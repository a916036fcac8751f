/*
 * AddError appends an Error result to a private list kept in adding order. HasErrors asks whether
 * any result has type Error, and the static AppendReasonByType reads the same list to build a
 * message.
 */
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Framework.Util
{
    /// <summary>The outcome of a validation: the reasons found, each of a type.</summary>
    public class Notification
    {
        private readonly List<Result> results = new List<Result>();

        public void AddError(string reason)
        {
            results.Add(new Result(Result.ResultType.Error, reason));
        }

        public bool HasErrors()
        {
            return results.Any(r => r.Type == Result.ResultType.Error);
        }

        /// <summary>The reasons of the given type, joined by the separator.</summary>
        public static string AppendReasonByType(Notification notification, Result.ResultType type, string separator)
        {
            // Reasons keep their adding order: errors "A" and "B" joined with "; " give "A; B";
            // with no reasons of the type the result is empty.
            return string.Join(separator, notification.results.Where(r => r.Type == type).Select(r => r.Reason));
        }

        public class Result
        {
            public enum ResultType
            {
                Warning,
                Error
            }

            public Result(ResultType type, string reason)
            {
                Type = type;
                Reason = reason;
            }

            public ResultType Type { get; }
            public string Reason { get; }
        }
    }
}
