/*
 * Turns a password into the uppercase hex SHA-1 digest that facility portal passwords are stored
 * and compared as.
 */
using AppService.Core.Services.Security;
using System.Linq;
using System.Text;

namespace AppService.DataAccessLayer.Security
{
    public class FacilityPortalSecurityService : IFacilityPortalSecurityService
    {        
        public string GenerateStringHash(string password)
        {
            var chars = password.ToCharArray();
            var bytes = new byte[chars.Length];
            for (var i = 0; i < chars.Length; i++)
            {
                // Each UTF-16 char is cast to one byte, keeping only its low 8 bits, so ASCII text
                // hashes the same as its ASCII bytes.
                bytes[i] = (byte)chars[i];
            }
            var provider = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            var hash = provider.ComputeHash(bytes);
            var stringBuilder = new StringBuilder(hash.Length);
            for (var i = 0; i < hash.Length; i++)
            {
                // X2 gives two uppercase hex digits per byte, so "abc" hashes to
                // A9993E364706816ABA3E25717850C26C9CD0D89D, which is 40 characters.
                stringBuilder.Append(hash[i].ToString("X2"));
            }
            return stringBuilder.ToString();
        }
    }
}
