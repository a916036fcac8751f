using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// Each read of Nonce makes a new value and its setter throws away input. So serializing twice
    /// gives different nonces, and a deserialized nonce is not kept.
    /// </summary>
    [XmlRootAttribute("UsernameToken")]
    public class UsernameToken
    {

        /// <summary>
        /// Required
        /// </summary>
        [XmlElement("Username")]
        public string UserName { get; set; }
        [XmlElement("Password")]
        public Password Password { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("Nonce")]
        public string Nonce { get { return GenerateUniqueNumber(); } set { } }


        /// <summary>
        /// Required
        /// </summary>
        [XmlElement("Created")]
        public string Created { get; set; }

        /// <summary>
        /// Generate a unique number for the nonce
        /// </summary>
        private static string GenerateUniqueNumber()
        {
            // Each random byte below 250 becomes one decimal digit, so the nonce is always 16
            // digits. For example, bytes 200,7,255,13 give "073" so far, as 255 is skipped.
            byte[] randomBytes = new byte[16];
            StringBuilder digits = new StringBuilder();
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
            {
                while (digits.Length < 16)
                {
                    generator.GetBytes(randomBytes);
                    foreach (byte randomByte in randomBytes)
                    {
                        // A leading zero is kept, because digits are added as text.
                        // Bytes of 250 and above are skipped so every digit is equally likely.
                        if (randomByte < 250 && digits.Length < 16)
                        {
                            digits.Append(randomByte % 10);
                        }
                    }
                }
            }
            return digits.ToString();
        }
    }
}
