/*
 * Holds a PRM date and time in a DateTime, with DateTime.MinValue meaning no value, which
 * HasValue, the string methods and the nullable and NeoDate conversions turn into empty results.
 * The private ToDateTime maps null, DBNull, PrmDateTime, DateTime, NeoDate and other convertible
 * objects to a DateTime; the object constructor, comparisons, Equals and the explicit DateTime
 * conversion all go through it.
 */
using System;
using System.Globalization;
using Neo.Core;

namespace cyviRix.Framework.Types
{
    /// <summary>
    /// A date and time as the PRM stores it. DateTime.MinValue stands for "no value".
    /// </summary>
    [Serializable]
    public class PrmDateTime : IComparable, IConvertible, IFormattable
    {
        public static readonly PrmDateTime Min = new PrmDateTime(DateTime.MinValue);
        /// <summary>
        /// Null and Min are one instance; since == compares values, any PrmDateTime holding
        /// DateTime.MinValue equals both.
        /// </summary>
        public static readonly PrmDateTime Null = Min;
        public static readonly DateTime InvalidPrmDateTime = DateTime.MinValue;

        private readonly DateTime value;

        public PrmDateTime(DateTime value)
        {
            this.value = value;
        }

        public PrmDateTime(object value) : this(ToDateTime(value))
        {
        }

        public static PrmDateTime Now => new PrmDateTime(DateTime.Now);

        /// <summary>
        /// Only exactly DateTime.MinValue counts as empty; one tick later, 0001-01-01
        /// 00:00:00.0000001, is a value.
        /// </summary>
        public bool HasValue => value != DateTime.MinValue;

        public DateTime Value => value;

        public DateTime DateTime => value;

        public DateTime Date => value.Date;

        public static PrmDateTime Parse(string s) => new PrmDateTime(DateTime.Parse(s, CultureInfo.CurrentCulture));

        /// <summary>
        /// Either side may be null, which reads as DateTime.MinValue: Compare(null, Min) is 0 and
        /// null sorts before every set value.
        /// </summary>
        public static int Compare(PrmDateTime a, PrmDateTime b) => ToDateTime(a).CompareTo(ToDateTime(b));

        public int CompareTo(object obj) => value.CompareTo(ToDateTime(obj));

        public string ToShortDateString() => HasValue ? value.ToShortDateString() : string.Empty;

        public string ToShortTimeString() => HasValue ? value.ToShortTimeString() : string.Empty;

        public override string ToString() => HasValue ? value.ToString(CultureInfo.CurrentCulture) : string.Empty;

        public string ToString(string format) => HasValue ? value.ToString(format, CultureInfo.CurrentCulture) : string.Empty;

        public string ToString(string format, IFormatProvider provider) => HasValue ? value.ToString(format, provider) : string.Empty;

        /// <summary>
        /// Unlike Compare, this never treats null or DBNull as equal, even to an empty value; a
        /// string that is no date throws FormatException instead of giving false.
        /// </summary>
        public override bool Equals(object obj) => obj != null && obj != DBNull.Value && value == ToDateTime(obj);

        public override int GetHashCode() => value.GetHashCode();

        private static DateTime ToDateTime(object o)
        {
            switch (o)
            {
                case null: return DateTime.MinValue;
                case DBNull _: return DateTime.MinValue;
                case PrmDateTime p: return p.value;
                case DateTime d: return d;
                case NeoDate n: return n.HasValue ? n.DateTime : DateTime.MinValue;
                // Other objects go through Convert.ToDateTime with the current culture, so strings
                // parse by local format and objects that are not IConvertible throw
                // InvalidCastException.
                default: return Convert.ToDateTime(o, CultureInfo.CurrentCulture);
            }
        }

        public static implicit operator PrmDateTime(DateTime value) => new PrmDateTime(value);
        public static explicit operator DateTime(PrmDateTime value) => ToDateTime(value);
        /// <summary>
        /// A null or empty value becomes null, so the nullable form never carries
        /// DateTime.MinValue.
        /// </summary>
        public static implicit operator DateTime?(PrmDateTime value) => value != null && value.HasValue ? value.value : (DateTime?)null;
        public static explicit operator PrmDateTime(NeoDate value) => new PrmDateTime(value);
        public static implicit operator NeoDate(PrmDateTime value) => value != null && value.HasValue ? new NeoDate(value.value) : NeoDate.Null;

        /// <summary>
        /// Two distinct empty instances are equal, but an empty instance is not == null; the
        /// ordering operators go through Compare, where null reads as empty, so for an empty a both
        /// a &lt;= null and a &gt;= null hold.
        /// </summary>
        public static bool operator ==(PrmDateTime a, PrmDateTime b) => ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && !ReferenceEquals(b, null) && a.value == b.value);
        public static bool operator !=(PrmDateTime a, PrmDateTime b) => !(a == b);
        public static bool operator <(PrmDateTime a, PrmDateTime b) => Compare(a, b) < 0;
        public static bool operator >(PrmDateTime a, PrmDateTime b) => Compare(a, b) > 0;
        public static bool operator <=(PrmDateTime a, PrmDateTime b) => Compare(a, b) <= 0;
        public static bool operator >=(PrmDateTime a, PrmDateTime b) => Compare(a, b) >= 0;

        TypeCode IConvertible.GetTypeCode() => TypeCode.DateTime;
        DateTime IConvertible.ToDateTime(IFormatProvider provider) => value;
        /// <summary>
        /// Not guarded by HasValue: an empty value gives DateTime.MinValue's text here, where the
        /// ToString overloads give an empty string.
        /// </summary>
        string IConvertible.ToString(IFormatProvider provider) => value.ToString(provider);
        /// <summary>
        /// Asked for PrmDateTime it returns itself; any other target goes to DateTime's own
        /// conversion, so string works and numeric types throw InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider) =>
            conversionType == typeof(PrmDateTime) ? this : ((IConvertible)value).ToType(conversionType, provider);
        bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException();
        byte IConvertible.ToByte(IFormatProvider provider) => throw new InvalidCastException();
        char IConvertible.ToChar(IFormatProvider provider) => throw new InvalidCastException();
        decimal IConvertible.ToDecimal(IFormatProvider provider) => throw new InvalidCastException();
        double IConvertible.ToDouble(IFormatProvider provider) => throw new InvalidCastException();
        short IConvertible.ToInt16(IFormatProvider provider) => throw new InvalidCastException();
        int IConvertible.ToInt32(IFormatProvider provider) => throw new InvalidCastException();
        long IConvertible.ToInt64(IFormatProvider provider) => throw new InvalidCastException();
        sbyte IConvertible.ToSByte(IFormatProvider provider) => throw new InvalidCastException();
        float IConvertible.ToSingle(IFormatProvider provider) => throw new InvalidCastException();
        ushort IConvertible.ToUInt16(IFormatProvider provider) => throw new InvalidCastException();
        uint IConvertible.ToUInt32(IFormatProvider provider) => throw new InvalidCastException();
        ulong IConvertible.ToUInt64(IFormatProvider provider) => throw new InvalidCastException();
    }
}
