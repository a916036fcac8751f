using System;
using Neo.Core;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// Ages of people: whole years from one year on, else whole months ("N mo"), else days ("N d").
    /// </summary>
    public static class PrmDateTimeUtil
    {
        private const double DaysPerMonth = 365.2425 / 12;

        /// <summary>
        /// Age at the end date, or today when it has no value; empty without a birth date.
        /// </summary>
        public static string GetAge(NeoDate birthdate, NeoDate endDate)
        {
            if (!birthdate.HasValue)
                return string.Empty;
            return FormatAge(birthdate.DateTime, endDate.HasValue ? endDate.DateTime : DateTime.Today, false);
        }

        /// <summary>
        /// As GetAge, with the birth time: under one day the age is in hours ("N h").
        /// DateTime.MinValue stands for no birth date or no death date.
        /// </summary>
        public static string GetPatientAge(DateTime dateOfBirth, DateTime deathDate)
        {
            if (dateOfBirth == DateTime.MinValue)
                return string.Empty;
            return FormatAge(dateOfBirth, deathDate == DateTime.MinValue ? DateTime.Now : deathDate, true);
        }

        /// <summary>
        /// Whole years of age; -1 without a birth date.
        /// </summary>
        public static int GetAgeYears(NeoDate birthdate, NeoDate endDate)
        {
            if (!birthdate.HasValue)
                return -1;
            return Years(birthdate.DateTime, EndOf(endDate));
        }

        /// <summary>
        /// Whole months of age; -1 without a birth date.
        /// </summary>
        public static int GetAgeMonths(NeoDate birthdate, NeoDate endDate)
        {
            if (!birthdate.HasValue)
                return -1;
            DateTime end = EndOf(endDate);
            DateTime birth = birthdate.DateTime.Date;
            int months = (end.Year - birth.Year) * 12 + end.Month - birth.Month;
            if (end.Day < birth.Day)
                months--;
            return Math.Max(months, 0);
        }

        /// <summary>
        /// Whether the time lived (up to death, if any) is within start..end (inclusive) of the given
        /// unit (SystemGuid.TimeType_Year, _Month or _Days); an open bound is not checked.
        /// </summary>
        public static bool AgeInRange(NeoDate birthdate, NeoDate deathdate, int? start, int? end, Guid timeTypeUid)
        {
            if (!birthdate.HasValue)
                return false;
            DateTime birth = birthdate.DateTime.Date;
            DateTime today = EndOf(deathdate);
            if (start.HasValue && today < AddUnits(birth, start.Value, timeTypeUid))
                return false;
            if (end.HasValue && today >= AddUnits(birth, end.Value + 1, timeTypeUid))
                return false;
            return true;
        }

        public static TimeZoneInfo GetTimeZoneInfo(string timeZoneName)
        {
            return string.IsNullOrEmpty(timeZoneName) ? TimeZoneInfo.Local : TimeZoneInfo.FindSystemTimeZoneById(timeZoneName);
        }

        private static DateTime AddUnits(DateTime birth, int count, Guid timeTypeUid)
        {
            if (timeTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.TimeType_Days)
                return birth.AddDays(count);
            if (timeTypeUid == cyviRix.Prm.BusinessObject.SystemGuid.TimeType_Month)
                return birth.AddMonths(Math.Min(count, 12 * 999));
            return birth.AddYears(Math.Min(count, 999));
        }

        private static DateTime EndOf(NeoDate endDate)
        {
            return endDate.HasValue ? endDate.DateTime.Date : DateTime.Today;
        }

        private static int Years(DateTime birth, DateTime end)
        {
            int age = end.Year - birth.Year;
            if (birth.Date > end.Date.AddYears(-age))
                age--;
            return age;
        }

        private static string FormatAge(DateTime birth, DateTime end, bool withHours)
        {
            if (end < birth)
                return string.Empty;
            int years = Years(birth, end);
            if (years > 0)
                return years.ToString();
            TimeSpan lived = end - birth;
            int months = (int)(lived.Days / DaysPerMonth);
            if (months > 0)
                return months + " mo";
            if (withHours && lived.Days == 0)
                return (int)lived.TotalHours + " h";
            return lived.Days + " d";
        }
    }
}
