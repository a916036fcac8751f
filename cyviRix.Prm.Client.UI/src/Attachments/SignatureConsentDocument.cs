using Obvaza.SonicLicense;

namespace cyviRix.Prm.Client.UI.Attachments
{
    /// <summary>
    /// Consent documents that are filled in and signed with the LANTAVIA form library. The form
    /// library runs only on a licensed instance: the licence is checked through the Sonic licence
    /// client the library itself checks (LicenseClient.Instance).
    /// </summary>
    public static class SignatureConsentDocument
    {
        /// <summary>
        /// Authorizes this instance for the form library; false (with the licence client's return
        /// code and message) when it is not licensed.
        /// </summary>
        public static bool LANTAVIAAuthorizeInstance(out LicenseClientFacade.LCReturnCode code, out string message)
        {
            return LicenseClient.Instance.AuthorizeInstance(out code, out message);
        }
    }
}
