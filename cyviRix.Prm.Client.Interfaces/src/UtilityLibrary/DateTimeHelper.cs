using System;
using System.Globalization;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>
    /// Times of day kept as minutes after midnight, and the date pattern that sorts as text.
    /// </summary>
    public static class DateTimeHelper
    {
        public const string SortableShortDatePattern = "yyyy/MM/dd";

        /// <summary>
        /// "2:30 PM" or "14:30" as 870.
        /// </summary>
        public static short ConvertToMinutes(string time)
        {
            DateTime t = DateTime.Parse(DateTime.Today.ToString("d", CultureInfo.CurrentCulture) + " " + time, CultureInfo.CurrentCulture);
            return (short)t.TimeOfDay.TotalMinutes;
        }

        /// <summary>
        /// 870 as "02:30 PM".
        /// </summary>
        public static string ConvertToTime(short minutes)
        {
            return DateTime.Today.AddMinutes(minutes).ToString("hh:mm tt", CultureInfo.CurrentCulture);
        }
    }
}
