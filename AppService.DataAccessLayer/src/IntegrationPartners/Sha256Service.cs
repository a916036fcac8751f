using System.Security.Cryptography;
using System.Text;
using AppService.Core.Services.IntegrationPartner;

namespace AppService.DataAccessLayer.IntegrationPartners
{
    /// <summary>
    /// The SHA-256 hash of a value as hex text (compared without regard to case).
    /// </summary>
    public class Sha256Service : ISha256Service
    {
        public string Hash(string value)
        {
            using (var sha256 = SHA256.Create())
            {
                var hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(value ?? string.Empty));
                var text = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                {
                    text.Append(b.ToString("x2"));
                }
                return text.ToString();
            }
        }
    }
}
