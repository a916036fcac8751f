/*
 * Formats raw byte counts and millisecond durations as short readable strings, picking the first
 * unit whose threshold the value stays under.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;

using Newtonsoft.Json;
namespace ZalmeVan
{
    public static class ExtensionMethods
    {
        public static string ToSizeString(this long bytes)
        {
            // Units step by 1024; for example 1536 bytes fails this test and passes the next,
            // giving 1.50KB.
            if (bytes < 1024)
            {
                return string.Format("{0}B", bytes);
            }
            if (bytes < 1024 * 1024)
            {
                return string.Format("{0:0.00}KB", bytes / 1024.0);
            }
            if (bytes < 1024 * 1024 * 1024)
            {
                return string.Format("{0:0.00}MB", bytes / 1024.0 / 1024.0);

            }
            // The long cast is needed because 1024 to the fourth power overflows int arithmetic.
            if (bytes < (long)1024 * 1024 * 1024 * 1024)
            {
                return string.Format("{0:0.00}GB", bytes / 1024.0 / 1024.0 / 1024.0);
            }

            return string.Format("{0:0.00}TB", bytes / 1024.0 / 1024.0 / 1024.0 / 1024.0);
        }

        public static string ToTimeString(this long ms)
        {
            if (ms < 1000)
            {
                return string.Format("{0}ms", ms);
            }

            if (ms < 1000 * 60)
            {
                return string.Format("{0:0.00}s", ms / 1000.0);
            }
            // For example 90000 ms fails the seconds test and passes this one, printing 1.50m,
            // minutes with two decimals.
            if (ms < 1000 * 60 * 60)
            {
                return string.Format("{0:0.00}m", ms / 1000.0 / 60);

            }
            // Under a day the parts are not zero-padded: 3723450 ms becomes 1:2:3.45, with
            // milliseconds cut to hundredths.
            if (ms < 1000 * 60 * 60 * 24)
            {
                var ts = TimeSpan.FromMilliseconds(ms);
                return string.Format("{0}:{1}:{2}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
            }

            var ts2 = TimeSpan.FromMilliseconds(ms);
            return string.Format("{0} days {1}:{2}:{3}.{4:00}", ts2.Days, ts2.Hours, ts2.Minutes, ts2.Seconds, ts2.Milliseconds / 10);
        }
    }
}
