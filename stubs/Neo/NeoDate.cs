// Stands in for the Neo ORM: NeoDate, a date that may be empty (a DATE column that allows NULL).
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Globalization;

namespace Neo.Core
{
    [Serializable]
    public struct NeoDate : IComparable, IComparable<NeoDate>, IEquatable<NeoDate>, IFormattable
    {
        private readonly DateTime date;
        private readonly bool hasValue;

        public NeoDate(DateTime value)
        {
            date = value;
            hasValue = true;
        }

        public NeoDate(DateTime? value)
        {
            date = value ?? DateTime.MinValue;
            hasValue = value.HasValue;
        }

        public NeoDate(int year, int month, int day) : this(new DateTime(year, month, day)) { }

        /// <summary>Null, DBNull and "" give the empty date; a string is parsed; a DateTime or NeoDate is taken as is.</summary>
        public NeoDate(object value)
        {
            this = FromObject(value);
        }

        private static NeoDate FromObject(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return Null;
                case NeoDate n:
                    return n;
                case DateTime d:
                    return new NeoDate(d);
                case DateTimeOffset o:
                    return new NeoDate(o.DateTime);
                case string s:
                    return s.Trim().Length == 0 ? Null : new NeoDate(DateTime.Parse(s, CultureInfo.CurrentCulture));
                default:
                    return new NeoDate(Convert.ToDateTime(value, CultureInfo.CurrentCulture));
            }
        }

        public static NeoDate Null => default(NeoDate);
        public static NeoDate Today => new NeoDate(System.DateTime.Today);

        public bool HasValue => hasValue;
        public DateTime DateTime => hasValue ? date : DateTime.MinValue;
        public DateTime Value => DateTime;
        public int Year => DateTime.Year;
        public int Month => DateTime.Month;
        public int Day => DateTime.Day;

        public DateTime? AsNullable() => hasValue ? date : (DateTime?)null;

        public NeoDate AddDays(double days) => hasValue ? new NeoDate(date.AddDays(days)) : this;
        public NeoDate AddMonths(int months) => hasValue ? new NeoDate(date.AddMonths(months)) : this;
        public NeoDate AddYears(int years) => hasValue ? new NeoDate(date.AddYears(years)) : this;

        public string ToShortDateString() => hasValue ? date.ToShortDateString() : string.Empty;
        public override string ToString() => hasValue ? date.ToString(CultureInfo.CurrentCulture) : string.Empty;
        public string ToString(string format) => hasValue ? date.ToString(format, CultureInfo.CurrentCulture) : string.Empty;
        public string ToString(IFormatProvider provider) => hasValue ? date.ToString(provider) : string.Empty;
        public string ToString(string format, IFormatProvider provider) => hasValue ? date.ToString(format, provider) : string.Empty;

        public static bool IsNullOrEmpty(NeoDate value) => !value.hasValue || value.date == DateTime.MinValue;

        /// <summary>True when the date lies from start to end, both included; an empty start or end leaves that side open. An empty date lies nowhere.</summary>
        public bool Between(NeoDate start, NeoDate end)
        {
            if (!hasValue) return false;
            return (!start.hasValue || Compare(start, this) <= 0) && (!end.hasValue || Compare(this, end) <= 0);
        }

        /// <summary>The empty date sorts before every other date.</summary>
        public static int Compare(NeoDate a, NeoDate b)
        {
            if (!a.hasValue) return b.hasValue ? -1 : 0;
            if (!b.hasValue) return 1;
            return a.date.CompareTo(b.date);
        }

        public int CompareTo(NeoDate other) => Compare(this, other);
        public int CompareTo(DateTime other) => Compare(this, new NeoDate(other));
        public int CompareTo(object obj) => Compare(this, FromObject(obj));

        public bool Equals(NeoDate other) => Compare(this, other) == 0;
        public override bool Equals(object obj) => obj is NeoDate n ? Equals(n) : obj is DateTime d && Equals(new NeoDate(d));
        public override int GetHashCode() => hasValue ? date.GetHashCode() : 0;

        public static implicit operator NeoDate(DateTime value) => new NeoDate(value);
        public static implicit operator NeoDate(DateTime? value) => new NeoDate(value);
        public static implicit operator DateTime(NeoDate value) => value.DateTime;
        public static implicit operator DateTime?(NeoDate value) => value.AsNullable();

        public static bool operator ==(NeoDate a, NeoDate b) => Compare(a, b) == 0;
        public static bool operator !=(NeoDate a, NeoDate b) => Compare(a, b) != 0;
        public static bool operator <(NeoDate a, NeoDate b) => Compare(a, b) < 0;
        public static bool operator >(NeoDate a, NeoDate b) => Compare(a, b) > 0;
        public static bool operator <=(NeoDate a, NeoDate b) => Compare(a, b) <= 0;
        public static bool operator >=(NeoDate a, NeoDate b) => Compare(a, b) >= 0;
        public static TimeSpan operator -(NeoDate a, NeoDate b) => a.DateTime - b.DateTime;

        // Mixed comparisons, so that a NeoDate compares with a DateTime without ambiguity (both convert implicitly): the
        // NeoDate compares as its DateTime, so an empty date is DateTime.MinValue there.
        public static bool operator ==(NeoDate a, DateTime b) => a.DateTime == b;
        public static bool operator !=(NeoDate a, DateTime b) => a.DateTime != b;
        public static bool operator <(NeoDate a, DateTime b) => a.DateTime < b;
        public static bool operator >(NeoDate a, DateTime b) => a.DateTime > b;
        public static bool operator <=(NeoDate a, DateTime b) => a.DateTime <= b;
        public static bool operator >=(NeoDate a, DateTime b) => a.DateTime >= b;
        public static bool operator ==(DateTime a, NeoDate b) => a == b.DateTime;
        public static bool operator !=(DateTime a, NeoDate b) => a != b.DateTime;
        public static bool operator <(DateTime a, NeoDate b) => a < b.DateTime;
        public static bool operator >(DateTime a, NeoDate b) => a > b.DateTime;
        public static bool operator <=(DateTime a, NeoDate b) => a <= b.DateTime;
        public static bool operator >=(DateTime a, NeoDate b) => a >= b.DateTime;
        public static TimeSpan operator -(NeoDate a, DateTime b) => a.DateTime - b;

        public TimeSpan Subtract(DateTime value) => DateTime - value;
        // A NeoDate? without a value (null) is the empty date, so "date == null" tests for the empty date.
        public static bool operator ==(NeoDate a, NeoDate? b) => Compare(a, b ?? Null) == 0;
        public static bool operator !=(NeoDate a, NeoDate? b) => Compare(a, b ?? Null) != 0;
        public static bool operator ==(NeoDate? a, NeoDate b) => Compare(a ?? Null, b) == 0;
        public static bool operator !=(NeoDate? a, NeoDate b) => Compare(a ?? Null, b) != 0;
        public static TimeSpan operator -(DateTime a, NeoDate b) => a - b.DateTime;
    }
}
