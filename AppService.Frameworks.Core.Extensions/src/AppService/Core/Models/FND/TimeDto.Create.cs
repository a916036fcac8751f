/*
 * Build a TimeDto from a DateTime's hour and minute, or null from a DateTime? that has no value.
 */
using System;

namespace AppService.Core.Models.FND
{
    public partial class TimeDto
    {
        /// <summary>
        /// Seconds and smaller parts are dropped and the DateTime's Kind isn't converted, so
        /// 14:37:52 gives Hour 14 and Minute 37.
        /// </summary>
        public static TimeDto Create(DateTime time)
        {
            return new TimeDto { Hour = time.Hour, Minute = time.Minute };
        }

        public static TimeDto Create(DateTime? time)
        {
            return time.HasValue ? Create(time.Value) : null;
        }
    }
}
