using System;
using System.Text;

namespace FrameworkBO.Util
{
    /// <summary>
    /// Base64 of UTF-8 text, for documents carried inside XML and REST messages.
    /// </summary>
    public static class Base64Tools
    {
        public static string Base64Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public static string Base64Decode(string base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }
    }
}
