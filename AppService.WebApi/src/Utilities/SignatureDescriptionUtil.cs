/*
 * Registers an RSA PKCS#1 signature description using SHA-256 with CryptoConfig under the
 * xmldsig-more URI, so code that creates algorithms by that name can sign and verify.
 * AddSignatureDescriptions checks and registers under a lock. CryptoConfig then builds
 * RsaPkcs1Sha256SignatureDescription, whose formatter and deformatter are both fixed to SHA-256.
 */
using System.Security.Cryptography;

namespace cyviRix.Framework.Util.RsaSignatureDescriptions
{
    /// <summary>
    /// Makes RSA-SHA256 signatures (xmldsig-more#rsa-sha256) known to CryptoConfig for signed XML.
    /// </summary>
    public static class SignatureDescriptionUtil
    {
        /// <summary>
        /// CryptoConfig looks names up by this exact string, so it must match the signature method
        /// URI character for character.
        /// </summary>
        public const string RsaSha256Uri = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";

        /// <summary>
        /// Serializes the lookup and the registration, so two threads can't both see null and both
        /// register.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>Safe to call more than once: an algorithm already known is left as it is.</summary>
        public static void AddSignatureDescriptions()
        {
            lock (_lock)
            {
                if (CryptoConfig.CreateFromName(RsaSha256Uri) == null)
                {
                    CryptoConfig.AddAlgorithm(typeof(RsaPkcs1Sha256SignatureDescription), RsaSha256Uri);
                }
            }
        }
    }

    public class RsaPkcs1Sha256SignatureDescription : SignatureDescription
    {
        public RsaPkcs1Sha256SignatureDescription()
        {
            // SignatureDescription's default CreateDigest builds the digest from DigestAlgorithm
            // by name, so these strings decide the types actually created.
            KeyAlgorithm = typeof(RSACryptoServiceProvider).FullName;
            DigestAlgorithm = typeof(SHA256Managed).FullName;
            FormatterAlgorithm = typeof(RSAPKCS1SignatureFormatter).FullName;
            DeformatterAlgorithm = typeof(RSAPKCS1SignatureDeformatter).FullName;
        }

        public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key)
        {
            var deformatter = new RSAPKCS1SignatureDeformatter(key);
            // A PKCS#1 deformatter can't verify until its hash algorithm is set. SHA256 here
            // matches DigestAlgorithm, which computes the hash being checked.
            deformatter.SetHashAlgorithm("SHA256");
            return deformatter;
        }

        public override AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key)
        {
            var formatter = new RSAPKCS1SignatureFormatter(key);
            formatter.SetHashAlgorithm("SHA256");
            return formatter;
        }
    }
}
