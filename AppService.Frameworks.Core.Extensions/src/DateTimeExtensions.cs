using System;
using Neo.Core;

namespace AppService.Frameworks.Core.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// A date without a value becomes a null NeoDate.
        /// </summary>
        public static NeoDate AsNeoDate(this DateTime? value)
        {
            return new NeoDate(value);
        }

        /// <summary>
        /// The short date of the current culture, or the given text when there is no date.
        /// </summary>
        public static string AsShortDateOrDefault(this DateTime? value, string defaultValue)
        {
            return value.HasValue ? value.Value.ToShortDateString() : defaultValue;
        }
    }
}
