namespace cyviRix.Framework.Util
{
    public static class StringExtensions
    {
        /// <summary>The first maxLength characters; a shorter or null string is given back as it is.</summary>
        public static string Truncate(this string s, int maxLength)
        {
            return s == null || s.Length <= maxLength ? s : s.Substring(0, maxLength);
        }
    }
}
