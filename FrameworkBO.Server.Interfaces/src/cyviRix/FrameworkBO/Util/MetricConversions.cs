using System.Globalization;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Vital-sign units: pounds and ounces to kilograms, feet and inches to centimetres, body mass
    /// index, and the display forms of measured values.
    /// </summary>
    public static class MetricConversions
    {
        private const double KilogramsPerPound = 0.45359237;
        private const double KilogramsPerOunce = KilogramsPerPound / 16;
        private const double CentimetresPerInch = 2.54;
        private const double CentimetresPerFoot = CentimetresPerInch * 12;

        public static double ConvertToMetricWeight(double pounds, double ounces)
        {
            return pounds * KilogramsPerPound + ounces * KilogramsPerOunce;
        }

        public static double ConverToMetricHeight(double feet, double inches)
        {
            return feet * CentimetresPerFoot + inches * CentimetresPerInch;
        }

        /// <summary>
        /// Kilograms (as text) in whole pounds and the ounces left over.
        /// </summary>
        public static void ConvertToStandardWeight(string kilograms, ref double pounds, ref double ounces)
        {
            var totalPounds = ParseNumber(kilograms) / KilogramsPerPound;
            pounds = System.Math.Floor(totalPounds);
            ounces = (totalPounds - pounds) * 16;
        }

        /// <summary>
        /// Centimetres (as text) in whole feet and the inches left over.
        /// </summary>
        public static void ConvertToStandardHeight(string centimetres, ref double feet, ref double inches)
        {
            var totalInches = ParseNumber(centimetres) / CentimetresPerInch;
            feet = System.Math.Floor(totalInches / 12);
            inches = totalInches - feet * 12;
        }

        /// <summary>
        /// Centimetres (as text) in inches.
        /// </summary>
        public static double ConvertToStandardInches(string centimetres)
        {
            return ParseNumber(centimetres) / CentimetresPerInch;
        }

        /// <summary>
        /// Degrees Celsius (as text) in degrees Fahrenheit.
        /// </summary>
        public static double ConvertToFahrenheit(string celsius)
        {
            return ParseNumber(celsius) * 9 / 5 + 32;
        }

        /// <summary>
        /// Weight over the square of the height in metres; 0 without a height.
        /// </summary>
        public static double BodyMassIndex(double heightInCm, double weightInKg)
        {
            if (heightInCm <= 0)
                return 0;
            var heightInM = heightInCm / 100.0;
            return weightInKg / (heightInM * heightInM);
        }

        /// <summary>
        /// A number's text cut (not rounded) to two decimals.
        /// </summary>
        public static string TruncateDoubles(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var index = value.IndexOf(separator, System.StringComparison.Ordinal);
            if (index < 0 || value.Length <= index + separator.Length + 2)
                return value;
            return value.Substring(0, index + separator.Length + 2);
        }

        /// <summary>
        /// A number's text without the zeros after its last significant decimal ("12.50" gives
        /// "12.5", "12.00" gives "12").
        /// </summary>
        public static string RemoveTrailingZeros(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (!value.Contains(separator))
                return value;
            value = value.TrimEnd('0');
            return value.EndsWith(separator, System.StringComparison.Ordinal) ? value.Substring(0, value.Length - separator.Length) : value;
        }

        private static double ParseNumber(string value)
        {
            double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out var number);
            return number;
        }
    }
}
