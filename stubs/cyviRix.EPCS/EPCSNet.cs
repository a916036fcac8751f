// Stand-in for the EPCS signing library (cyviRix.EPCS): EPCSNet's hashing, signature check and provider device look-ups.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using AppService.Core.Models.EPCS;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.EPCS
{
    public static class EPCSNet
    {
        public enum AuditSubTypeEnum
        {
            PrepareForMarkReady,
            Sign,
            Finish
        }

        public static string HashValue(string value)
        {
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(value ?? string.Empty)));
        }

        /// <summary>Checks a base64 RSA signature of a base64 hash against the base64 certificate that signed it.</summary>
        public static bool VerifySignature(string hash, string certificateData, string signatureValue, PRMServerContext serverContext, bool verifyCertificate)
        {
            try
            {
                var certificate = new X509Certificate2(Convert.FromBase64String(certificateData));
                if (verifyCertificate && !certificate.Verify())
                    return false;
                using (RSA rsa = certificate.GetRSAPublicKey())
                    return rsa != null && rsa.VerifyHash(Convert.FromBase64String(hash), Convert.FromBase64String(signatureValue), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
            catch (FormatException)
            {
                return false;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        /// <summary>
        /// Whether the provider's active EPCS record carries a valid enabling signature: its DigitalSignatureXML holds the
        /// base64 Hash, Certificate and SignatureValue elements that VerifySignature checks.
        /// </summary>
        public static bool ValidateSignatureEnableEPCS(ProviderEPCS providerEPCS, PRMServerContext serverContext)
        {
            return providerEPCS != null && !providerEPCS.Inactive && IsSignatureValid(providerEPCS.DigitalSignatureXML, serverContext);
        }

        /// <summary>Whether the prescription carries a valid signature (its DigitalSignatureXML, as ValidateSignatureEnableEPCS reads it).</summary>
        public static bool ValidatlanleRiationSignature(RelVisitMedication relVisitMedication, PRMServerContext serverContext)
        {
            return relVisitMedication != null && IsSignatureValid(relVisitMedication.DigitalSignatureXML, serverContext);
        }

        private static bool IsSignatureValid(string digitalSignatureXml, PRMServerContext serverContext)
        {
            if (string.IsNullOrEmpty(digitalSignatureXml))
                return false;
            try
            {
                XElement signature = XElement.Parse(digitalSignatureXml);
                string hash = (string)signature.Element("Hash"), certificate = (string)signature.Element("Certificate"), value = (string)signature.Element("SignatureValue");
                return hash != null && certificate != null && value != null && VerifySignature(hash, certificate, value, serverContext, true);
            }
            catch (System.Xml.XmlException)
            {
                return false;
            }
        }

        public static bool IsProviderEPCSLegacy(ProviderEPCS providerEPCS)
        {
            return providerEPCS != null && !providerEPCS.Inactive;
        }

        /// <summary>Whether the provider would be the practice's first EPCS provider: no other provider has an active EPCS record.</summary>
        public static bool IsFirstEPCS(Neo.Core.ObjectContext context, Guid providerUid)
        {
            return !new ProviderEPCSFactory(context).Find("Inactive = {0}", false).Any(p => p.ProviderUid != providerUid);
        }

        /// <summary>Another user than the provider, a clinical administrator, grants EPCS rights.</summary>
        public static bool CanEnableEPCS(UserPRM user, Guid providerUid, PRMServerContext serverContext)
        {
            return IsOtherClinicalAdministrator(user, providerUid);
        }

        public static bool CanRevokeEPCS(UserPRM user, Guid providerUid, PRMServerContext serverContext)
        {
            return IsOtherClinicalAdministrator(user, providerUid);
        }

        internal static bool IsOtherClinicalAdministrator(UserPRM user, Guid providerUid)
        {
            if (user == null || user.PersonUid == providerUid)
                return false;
            ListUserGroup administrators = new ListUserGroupFactory(user.Context).FindObject(SystemGuid.USERGROUP_CLINICALADMINISTRATORS);
            return administrators != null && administrators.HasUserInGroup(user.PersonUid);
        }

        /// <summary>A provider signs with the legacy service while it has an active ProviderEPCS record.</summary>
        public static bool IsProviderEPCSLegacy(Neo.Core.ObjectContext context, Guid providerUid)
        {
            ProviderEPCS providerEPCS = new ProviderEPCSFactory(context).FindObject(providerUid);
            return providerEPCS != null && !providerEPCS.Inactive;
        }

        public static ProviderEPCSInfo ProviderEPCSToInfo(ProviderEPCS providerEPCS)
        {
            if (providerEPCS == null)
                return null;
            return new ProviderEPCSInfo { ProviderUid = providerEPCS.ProviderUid, AuthenticationUserName = providerEPCS.AuthenticationUserName };
        }

        /// <summary>The user name a provider's device signs in with; the provider record holds the one of the first device (UserPIN1) only.</summary>
        public static string DeviceAuthenticationUserName(ProviderEPCSInfo providerInfo, PinTypeEnum pinType)
        {
            if (providerInfo == null || pinType == PinTypeEnum.UserPIN2)
                return null;
            return providerInfo.AuthenticationUserName;
        }
    }

    public class ProviderEPCSInfo
    {
        public Guid ProviderUid { get; set; }
        public string AuthenticationUserName { get; set; }
    }
}
