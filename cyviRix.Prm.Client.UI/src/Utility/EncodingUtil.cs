/*
 * Converts text to and from UTF-8 bytes, passing null through as null in either direction.
 */
using System.Text;

namespace cyviRix.Framework.Util
{
    /// <summary>Text of stored document content (UTF-8) and back.</summary>
    public static class EncodingUtil
    {
        public static string BytesToString(byte[] bytes)
        {
            // Invalid UTF-8 byte sequences decode to replacement characters instead of throwing.
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        public static byte[] StringToBytes(string text)
        {
            return text == null ? null : Encoding.UTF8.GetBytes(text);
        }
    }
}
