using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.Frameworks.Core.Extensions
{
    /// <summary>
    /// Between stored values, where an empty id or date stands for none, and nullable values.
    /// </summary>
    public static class NullableExtensions
    {
        public static Guid? AsNullable(this Guid value)
        {
            return value == Guid.Empty ? (Guid?)null : value;
        }

        public static DateTime? AsNullable(this DateTime value)
        {
            return value == default(DateTime) ? (DateTime?)null : value;
        }

        public static Guid AsNonNullable(this Guid? value)
        {
            return value ?? Guid.Empty;
        }

        public static IEnumerable<T> GetEmptyIfNull<T>(this IEnumerable<T> source)
        {
            return source ?? Enumerable.Empty<T>();
        }
    }
}
