using System;

namespace AppService.Frameworks.Core.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The guid the text holds, or null when it holds none.
        /// </summary>
        public static Guid? ToGuidOrDefault(this string value)
        {
            return Guid.TryParse(value, out var result) ? result : (Guid?)null;
        }
    }
}
