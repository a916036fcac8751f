/*
 * Converts passwords between plain text and the Base64 form of their UTF-8 bytes, so "ab" becomes
 * "YWI=" and back. Null or empty input gives an empty string in both directions.
 */
using System;
using System.Text;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor {
    public static class NitorPassword {
        #region Public Methods

        public static string DecodePassword(string password) {
            if (!String.IsNullOrEmpty(password)) {
                // Input that is not valid Base64 makes FromBase64String throw FormatException.
                var decodedPassword = Encoding.UTF8.GetString(Convert.FromBase64String(password));

                return decodedPassword;
            }
            return String.Empty;
        }

        public static string EncodePassword(string password) {
            if (!String.IsNullOrEmpty(password)) {
                var encodedPassword = Convert.ToBase64String(Encoding.UTF8.GetBytes(password));

                return encodedPassword;
            }
            return String.Empty;
        }

        #endregion
    }
}
