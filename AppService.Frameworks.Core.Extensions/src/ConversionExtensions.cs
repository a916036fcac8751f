using System;
using System.Text;

namespace AppService.Frameworks.Core.Extensions
{
    public static class ConversionExtensions
    {
        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNotEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        public static bool IsNotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// The number the text holds, or 0 when it holds none.
        /// </summary>
        public static int ParseToInt(this string value)
        {
            return int.TryParse(value, out var result) ? result : 0;
        }

        /// <summary>
        /// The guid the text holds, or Guid.Empty when it holds none.
        /// </summary>
        public static Guid ToGuid(this string value)
        {
            return Guid.TryParse(value, out var result) ? result : Guid.Empty;
        }

        /// <summary>
        /// The guid that stands for an integer key: its decimal digits right-aligned in zeros, e.g. 12345 gives
        /// 00000000-0000-0000-0000-000000012345, the form the client's mapping grid uses for such keys.
        /// </summary>
        public static Guid ToGuid(this int value)
        {
            return Guid.ParseExact(value.ToString().PadLeft(32, '0'), "N");
        }

        /// <summary>
        /// The text in base64 as an HTTP header value (basic authorization) carries it.
        /// </summary>
        public static string ToBase64Http(this string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }
    }
}
