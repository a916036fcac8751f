/*
 * Keeps two embedded vendor root CA certificates in the machine's trusted Root store, removes an
 * older expired root by thumbprint, and checks the local server's SSL certificate against one of
 * those roots. CheckDralanoCALM is the entry point for the store work: a root that the lookup
 * cannot find is added from its PEM text. Most store changes need an elevated process, so the
 * LocalMachine paths test IsElevated and otherwise do nothing. FindCAThumbprint maps a certificate
 * friendly name to the CA thumbprint that FindSSLThumbprint expects in the chain. The viewer
 * methods collect vendor-issued certificates from three stores for display.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

namespace InstallationManager
{
    public static class SSLUtil
    {
        /// <summary>
        /// FindCAThumbprint tells these friendly names apart: the 2016 name selects the 2016 root,
        /// and any other name selects the 2024 root.
        /// </summary>
        public static string DralanoSSLFriendlyName2016 { get; } = "Dralano SSL Certificate";
        public static string DralanoSSLFriendlyName2024 { get; } = "Dralano SSL Certificate 2024";

        private static string IssuerName2016 { get; } = "Dralano Medical Software, Inc.";
        private static string IssuerName2024 { get; } = "Dralano Medical Software, Inc. 2024";
        /// <summary>
        /// RemoveExpiredDralanoCA deletes certificates with this thumbprint from both Root stores,
        /// matching on the whole thumbprint rather than on a name.
        /// </summary>
        private static string ExpiredDralanoCAThumbprint { get; } = "46F8BD8EB0ADD3C85E5DBC2CEB51BEF76A19190D";
        /// <summary>
        /// Root thumbprints are uppercase hex without spaces, the same form
        /// X509Certificate2.Thumbprint returns, because FindSSLThumbprint compares them with plain
        /// string equality.
        /// </summary>
        public static string DralanoCAThumbprint2016 { get;  } = "C7FAAF43B323F736BD64AEF0CEC8FC3321D6D3DA";
        /// <summary>
        /// AddDralanoCALM or AddDralanoCACU loads this PEM text. Its thumbprint must equal
        /// DralanoCAThumbprint2016, or the lookup in CheckDralanoCALM never finds it and an add is
        /// attempted on every run.
        /// </summary>
        private static string DralanoCACertificate2016 { get; } = @"-----BEGIN CERTIFICATE-----MIIDjDCCAnSgAwIBAgIJAOeASIjfcjGBMA0GCSqGSIb3DQEBCwUAMFMxJjAkBgNVBAsMHUFwcmltYSBNZWRpY2FsIFNvZnR3YXJlLCBJbmMuMSkwJwYDVQQDDCBBcHJpbWEgTWVkaWNhbCBTb2Z0d2FyZSwgSW5jLiBDQTAeFw0xNjA5MDExMjM0NTZaFw0yNjA5MDExMjM0NTZaMFMxJjAkBgNVBAsMHUFwcmltYSBNZWRpY2FsIFNvZnR3YXJlLCBJbmMuMSkwJwYDVQQDDCBBcHJpbWEgTWVkaWNhbCBTb2Z0d2FyZSwgSW5jLiBDQTCCASIwDQYJKoZIhvcNAQEBBQADggEPADCCAQoCggEBAKp5iFSPsBgeXFwW1vL826gTOnCb+KcpS0SHDWmcGRqwi5zbxdJGRRv5AYKlMRv6XJwxdS2feycrQZ59+PPLqxi27kctf7aFbtBXiX66Zw735/4rixvLiGk3YGIf4AckBndyMXzvhpbQ6LdyB9zfVlmL6Hq7fMhWYNDX5BGGUKCjYxEn3BGVbceNw1Ga+F3BN8hT4vhB4tb4UkNMjFke6Sv8JV+krXd+6giT/PZUzqmD5p1zN+cO3XYptNECQPS4IkRcAhdgKK6YsAECIan4rVQDIJfahDV6Pg+26nK1aBEznPwZ2JMTNVz/JnRG3xviwCHuCDzqHtlzm/YYf6x1wb0CAwEAAaNjMGEwHQYDVR0OBBYEFI/7VX8Ja1k9ZO+CYykzqmaBh8OCMB8GA1UdIwQYMBaAFI/7VX8Ja1k9ZO+CYykzqmaBh8OCMA8GA1UdEwEB/wQFMAMBAf8wDgYDVR0PAQH/BAQDAgGGMA0GCSqGSIb3DQEBCwUAA4IBAQBkhiVMbOTzsqd0J9bwbAPvklR0EY4JwQdy3n+AujZuvfLkfCpHjxxdGJqT60NKGzkpWpRG+R19oRCIqbHwBF7bsLhjVbCXlXmVJcMIGSxBvwHhLcExTLUsNXqFtFLeU0PDZniR8AUQYakfWwCkyz+gqB0xFxDGaEZdtOUMnMDKumvqR60Tp/n0s9vWWfJuNMVF6wbSg8Mx5IABKJks8X6bbmgtV/RABcHSpNnkquzD2eXqgQfp6Egf75C2qEgKLLzma1UdcKEiOlvU9J0Po12ZSmMyLeAjUGj2i34beBhn9dLwfRpwZes/2jAlRr7JZ/Kly+Wh2kRZMUKGEejcsLgb-----END CERTIFICATE-----";

        public static string DralanoCAThumbprint2024 { get; } = "4E9124CB2B312DDB6AD9DCB5D14F03813DEA774F";
        private static string DralanoCACertificate2024 { get; } = @"-----BEGIN CERTIFICATE-----MIIF7zCCA9egAwIBAgIURgGNnhFuwIs1uZNdBmIDNYzRNDowDQYJKoZIhvcNAQELBQAwfzELMAkGA1UEBhMCVVMxCzAJBgNVBAgMAlRYMS4wLAYDVQQDDCVBcHJpbWEgTWVkaWNhbCBTb2Z0d2FyZSwgSW5jLiBDQSAyMDI0MSYwJAYDVQQKDB1BcHJpbWEgTWVkaWNhbCBTb2Z0d2FyZSwgSW5jLjELMAkGA1UEBwwCTEMwHhcNMjQxMTIyMDcwNTU4WhcNMzQxMTIwMTcxMDUzWjB/MQswCQYDVQQGEwJVUzELMAkGA1UECAwCVFgxLjAsBgNVBAMMJUFwcmltYSBNZWRpY2FsIFNvZnR3YXJlLCBJbmMuIENBIDIwMjQxJjAkBgNVBAoMHUFwcmltYSBNZWRpY2FsIFNvZnR3YXJlLCBJbmMuMQswCQYDVQQHDAJMQzCCAiIwDQYJKoZIhvcNAQEBBQADggIPADCCAgoCggIBAIoOA9sxf6Z41YXg2/nLVizQYHQOPaTN4NHblyIzp2XU5quFF0ld4FbyrSuj6XLRmUTvBvXzHHz+cvXYahvfqIQ1uq+t1zhJLwPCs0f2/NjyPuiNQIjGIP9JoZEwOGkHYNHNdKdP5z10juRdpXI71mZ90MSDOtyMvdTT7Cd+oHd2GnMTwssfeP7uiWymlAJ67PtkHiSj4whu2JtrXPPR0s7ScGiOWV/F3O5LERk4k/l4lf636rVGrhVgZ7hP7N4XICQoZmxbkbAVFvNRsM4LIuYazezKCWJwEY3MVIKJhH1rBnTyVxJCvvAHBXDCq2hN22/RiUBKr/TnaDqeZ6oY91/6va5WnZ2UpqUHixIkvnem1BFryxmmBNBxiZycqJTZXD9HyZ3o1Lw2WUtg+DA8BOHrGWy7KmuB34lcaulL+LAJsgOx23kmHIxmaDcuQ+j/NN2wJ9Us9JPZe+DH2lZHHxfzV7/1pnaywr5OnkfJmKdSiqa+k891cQ5jnHuTpTufhbvGblatA17Vj8tAdlHnQPIRBA8HvWFlSpexDG9Yu89vAOX4OSxZHElpSo10eAdg+BLqk/ndXty4K7QCRoWC7Xbn3fQuDy6PuayzVIfwgo2qQ+uJ8OELp/bZbify1NZQCdZyO34iX1wVOP27IWn00OJZjVqI36OdzN/0uBdaq2IdAgMBAAGjYzBhMA8GA1UdEwEB/wQFMAMBAf8wHQYDVR0OBBYEFHpEIF6nHOXlk8697cNw3wbrBxRfMB8GA1UdIwQYMBaAFHpEIF6nHOXlk8697cNw3wbrBxRfMA4GA1UdDwEB/wQEAwIBhjANBgkqhkiG9w0BAQsFAAOCAgEAA9n41ykEk9/bYaKsMIS+H1iXjpZjjW5tBsZZ4y62cx3yaNFX2koaPs5lvVolyBJlvLsykQXv74XF5qkE7mof6GN002n+SiTiNSyc3qCZC+DV37Xh1cVCVUQPdiEyNRQ+ANPskJrolArZ1/YBZ8d+1hfYMHual3ZSNU7jFCPlXjfoBwZ8DsWkIviQIYLE51/Qr6Y1aDzpX3C20DAKcHV3PdfSA+HWTdgbqmg7pw0fxk88gIJECHBAEhJMdkjowVVnmJ1lg/RU5oV/wdGbs3rd+5OMugUaMxbi1t0aS6Tkiihu9qbCNw82L5EBNA0ZZtEmZQSCHW8bxSOFaLvT6DHeRNMQCH/TNzcLVYOGLa5n+JMSZR1X6yp0hWjsGjnifGPtCX7iShY5hk5y14tf+0gBBzZt3dIfgl7C8ez3cIhF7cAf9PTpmczzCDihYEQNblIsRcq/3q6eE/M9fAQT1q3/jN5770CB25aK/xR2WFl4+8jP1nCIB4XqyX3BMrBjMv5mPXHzpGjeAQQjA5G6oWuVobSUfGcNXQzYMXkx7KFZbjiCFk+PSX1jXya5VQoRRp+Nyifxy/Fl4FPFFmqnFC1wC0yIq4k3SDgVJBWGC1cIzH+bHDJU8qk7hZlu2lkGZGPMSNJ0gxkv/pDrt6f5ISK+hk4vfcI8JtZELpY6shJi7+U=-----END CERTIFICATE-----";


        /// <summary>
        /// True only when the current token is in the Administrators role, which under UAC normally
        /// means the process runs elevated. It is read anew on each access and gates every
        /// LocalMachine store change.
        /// </summary>
        private static bool IsElevated
        {
            get
            {
                var principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

        /// <summary>
        /// Set only by FindSSLThumbprint when a chain element is reported as not time valid. It
        /// keeps the last such date until overwritten and is null before that.
        /// </summary>
        public static string ExpirationDate { get; private set; }

        /// <summary>
        /// Checks whether the owner SID of the current token is the built-in Administrators group.
        /// In the shown code it feeds only the diagnostic digit in the viewer prompt.
        /// </summary>
        private static bool IsAdministrator
        {
            get
            {
                return WindowsIdentity.GetCurrent().Owner.IsWellKnown(WellKnownSidType.BuiltinAdministratorsSid);
            }
        }

        /// <summary>
        /// Makes sure both roots are in LocalMachine Root, the 2024 root first and then the 2016
        /// root. When the process isn't elevated, FindDralanoCALM reports true and AddDralanoCALM
        /// does nothing, so no store is changed.
        /// </summary>
        public static void CheckDralanoCALM()
        {
            if (!FindDralanoCALM(DralanoCAThumbprint2024))
            {
                AddDralanoCALM(DralanoCACertificate2024);
            }
            if (!FindDralanoCALM(DralanoCAThumbprint2016))
            {
                AddDralanoCALM(DralanoCACertificate2016);
            }
        }

        /// <summary>
        /// Returns false only when the process is elevated and the thumbprint search finds nothing.
        /// Unelevated, it returns true without opening a store. Find uses validOnly true, so a root
        /// that is present but fails validation, for example because it has expired, counts as
        /// missing and CheckDralanoCALM tries to add it.
        /// </summary>
        private static bool FindDralanoCALM(string CAThumbprint)
        {
            X509Certificate2Collection caList = null;
            X509Store storeCA = null;
            try
            {
                // Every lookup first sweeps the expired vendor root out of both Root stores.
                // CheckDralanoCALM calls this twice, so the sweep runs twice per check.
                if (IsElevated)
                {
                    RemoveExpiredDralanoCA();
                }
                if (IsElevated)
                {
                    storeCA = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                    // IncludeArchived lets the search see archived certificates too. Without a
                    // write flag, the store opens read-only, which is enough for a lookup.
                    storeCA.Open(OpenFlags.IncludeArchived);
                    caList = storeCA.Certificates.Find(X509FindType.FindByThumbprint, CAThumbprint, true);
                    if (caList == null) return false;
                    if (caList.Count == 0) return false;
                }
            }
            finally
            {
                // Close runs on every path, including the early false returns. storeCA stays null
                // when the process is unelevated.
                storeCA?.Close();
            }
            return true;
        }

        /// <summary>
        /// Parses the PEM text and adds the certificate to LocalMachine Root, and does nothing when
        /// unelevated. A parse or store error propagates to the caller after the store is closed.
        /// </summary>
        private static void AddDralanoCALM(string CACertificate)
        {
            X509Store storeCA = null;
            try
            {
                if (IsElevated)
                {
                    storeCA = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                    // MaxAllowed requests the highest access the account holds, which the Add
                    // below needs.
                    storeCA.Open(OpenFlags.MaxAllowed);
                    // The byte-array constructor reads the PEM text, which holds only a public
                    // certificate with no private key.
                    X509Certificate2 capairkey = new X509Certificate2(Encoding.UTF8.GetBytes(CACertificate));
                    storeCA.Add(capairkey);
                }
            }
            finally
            {
                storeCA?.Close();
            }
        }

        /// <summary>
        /// Same as FindDralanoCALM but for the CurrentUser Root store, which needs no elevation.
        /// </summary>
        private static bool FindDralanoCACU(string CAThumbprint)
        {
            X509Certificate2Collection caList = null;
            X509Store storeCA = null;
            try
            {
                storeCA = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                storeCA.Open(OpenFlags.IncludeArchived);
                // validOnly is true here as well, so an expired or otherwise invalid copy is
                // treated as absent.
                caList = storeCA.Certificates.Find(X509FindType.FindByThumbprint, CAThumbprint, true);
                if (caList == null) return false;
                if (caList.Count == 0) return false;
            }
            finally
            {
                storeCA?.Close();
            }
            return true;
        }

        /// <summary>
        /// Adding to the CurrentUser Root store on Windows normally raises a security confirmation
        /// dialog before the root is trusted.
        /// </summary>
        private static void AddDralanoCACU(string CACertificate)
        {
            X509Store storeCA = null;
            try
            {
                storeCA = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                storeCA.Open(OpenFlags.MaxAllowed);
                X509Certificate2 capairkey = new X509Certificate2(Encoding.UTF8.GetBytes(CACertificate));
                storeCA.Add(capairkey);
            }
            finally
            {
                storeCA?.Close();
            }
        }


        /// <summary>
        /// Deletes every certificate with the expired thumbprint from CurrentUser Root, then also
        /// from LocalMachine Root when elevated. Both searches use validOnly false so the expired
        /// copy is still found; with true, an expired root would never match.
        /// </summary>
        private static void RemoveExpiredDralanoCA()
        {
            X509Store storeCA = null;
            try
            {
                storeCA = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                storeCA.Open(OpenFlags.MaxAllowed);
                X509Certificate2Collection caList = storeCA.Certificates.Find(X509FindType.FindByThumbprint, ExpiredDralanoCAThumbprint, false);
                if (caList != null)
                {
                    foreach (X509Certificate2 cert in caList)
                    {
                        storeCA.Remove(cert);
                    }
                    // The CurrentUser store is closed here so storeCA can be reused for the
                    // LocalMachine store. The finally block then closes whichever store was opened
                    // last.
                    storeCA?.Close();
                }

                if (IsElevated)
                {
                    storeCA = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                    storeCA.Open(OpenFlags.MaxAllowed);
                    caList = storeCA.Certificates.Find(X509FindType.FindByThumbprint, ExpiredDralanoCAThumbprint, false);
                    if (caList != null)
                    {
                        foreach (X509Certificate2 cert in caList)
                        {
                            storeCA.Remove(cert);
                        }
                    }
                }
            }
            finally
            {
                storeCA?.Close();
            }
        }

        /// <summary>
        /// Gathers certificates whose issuer matches the vendor issuer name from CurrentUser Root,
        /// LocalMachine My and LocalMachine Root, in that order. A certificate present in several
        /// stores appears once for each store.
        /// </summary>
        public static X509Certificate2Collection DralanoCertificateCollection()
        {
            //Check Root in CurrentUser
            X509Certificate2Collection certs = new X509Certificate2Collection();
            var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            // OpenExistingOnly makes Open throw if the store does not exist, instead of creating
            // it.
            store.Open(OpenFlags.OpenExistingOnly);
            certs.AddRange(store.Certificates.Find(X509FindType.FindByIssuerName, "Dralano Medical Software, Inc.", false));

            //Look in My for a Server SSL cerficate
            var LMMyStore = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            LMMyStore.Open(OpenFlags.OpenExistingOnly);
            certs.AddRange(LMMyStore.Certificates.Find(X509FindType.FindByIssuerName, "Dralano Medical Software, Inc.", false));

            //Look in Root for a Server SSL cerficate
            var LMStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            LMStore.Open(OpenFlags.OpenExistingOnly);
            certs.AddRange(LMStore.Certificates.Find(X509FindType.FindByIssuerName, "Dralano Medical Software, Inc.", false));
            store.Close();
            LMMyStore.Close();
            LMStore.Close();
            return certs;
        }

        /// <summary>
        /// A null argument shows a single-select list built by DralanoCertificateCollection. Its
        /// hint text ends with two digits, IsElevated then IsAdministrator, so "10" means elevated
        /// but the token owner isn't the Administrators group. The choice made in that list is not
        /// used afterwards. A non-null certificate is displayed directly.
        /// </summary>
        public static void DralanoCertificateViewer(X509Certificate2 Certificate)
        {
            if (Certificate == null) 
            {
                X509Certificate2UI.SelectFromCollection(DralanoCertificateCollection(),
                    "Dralano Certificate Viewer",
                    string.Format("Client CA is in Root/CU \nServer SSL is in My/LM \nServer CA is in Root/LM \nclick More Choices to see them all\n{0}{1}",
                        (IsElevated ? "1" : "0"), (IsAdministrator ? "1" : "0")),X509SelectionFlag.SingleSelection);
                return;
            }
            X509Certificate2UI.DisplayCertificate(Certificate);
        }

        /// <summary>
        /// Maps a friendly name to the root thumbprint its chain should contain. Only an exact,
        /// case-sensitive match of DralanoSSLFriendlyName2016 yields the 2016 thumbprint; any other
        /// value, null included, yields the 2024 one.
        /// </summary>
        public static string FindCAThumbprint(string FriendlyName)
        {
            string CAThumbprint = DralanoCAThumbprint2024;
            if (FriendlyName == DralanoSSLFriendlyName2016) CAThumbprint = DralanoCAThumbprint2016;

            return CAThumbprint;


        }

        /// <summary>
        /// Searches LocalMachine My for certificates whose subject matches this machine's DNS host
        /// name and whose friendly name equals FriendlyName. It returns the thumbprint of the first
        /// one whose chain builds and contains CAThumbprint. Unelevated it returns an empty string.
        /// Failures come back as text starting with "Dralano SSL Certificate Error", so callers
        /// must tell a message from a thumbprint by its content.
        /// </summary>
        private static string FindSSLThumbprint(string FriendlyName, string CAThumbprint)
        {
            string result = "Dralano SSL Certificate Error: No certificate was Found.";
            if (!IsElevated)
            {
                return "";
            }
            X509Store storeMy = null;

            try
            {
                // Resolving "LocalHost" through DNS yields the machine's host name, which becomes
                // the subject search text. A resolution failure throws out of this method.
                string DomainName = System.Net.Dns.GetHostEntry("LocalHost").HostName;
                storeMy = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                storeMy.Open(OpenFlags.ReadWrite | OpenFlags.IncludeArchived);

                foreach (var x509Certificate2 in storeMy.Certificates.Find(X509FindType.FindBySubjectName, DomainName, false))
                {
                    if (x509Certificate2.FriendlyName == FriendlyName)
                    {
                        // With revocation checking off, the build does not depend on reaching
                        // revocation servers. A chain that fails for any other reason still takes
                        // the error branch.
                        var chain = new X509Chain
                        {
                            ChainPolicy =
                            {
                                RevocationMode = X509RevocationMode.NoCheck
                            }
                        };

                        if (chain.Build((x509Certificate2)))
                        {
                            // Expiry is tested before the CA match, so a certificate expiring
                            // within 30 days is reported as an error even when the right root
                            // issued it. Example: run on day D with expiry on D+10; D+10 is
                            // earlier than D+30, so the warning text is returned.
                            if (DateTime.TryParse(x509Certificate2.GetExpirationDateString(), out DateTime expireDate))
                            {
                                if (expireDate < DateTime.Now.AddDays(30))
                                {
                                    return "Dralano SSL Certificate Error: Certificate will expire on " + x509Certificate2.GetExpirationDateString() + Environment.NewLine;
                                }
                            }
                            // If no element matches CAThumbprint, the loop moves to the next
                            // candidate. result keeps its earlier value, either the not-found text
                            // or the last chain error.
                            foreach (X509ChainElement chainElement in chain.ChainElements)
                            {
                                if (chainElement.Certificate.Thumbprint == CAThumbprint)
                                {
                                    return x509Certificate2.Thumbprint;
                                }
                            }
                        }
                        else
                        {
                            // Each failing candidate rebuilds result from scratch, so if nothing
                            // later succeeds, only the last failing certificate's details are
                            // returned.
                            result = "Dralano SSL Certificate Error:" + Environment.NewLine;
                            foreach (X509ChainElement chainElement in chain.ChainElements)
                            {
                                var chainStatus = chainElement;
                                foreach (X509ChainStatus chain_status in (chainStatus.ChainElementStatus))
                                {
                                    if (chain_status.Status == X509ChainStatusFlags.NotTimeValid)
                                    {
                                        // The recorded date is that of whichever chain element is
                                        // not time valid, which may be an intermediate or the root
                                        // rather than the server certificate.
                                        ExpirationDate = chainStatus.Certificate.GetExpirationDateString();
                                        result = result + "Certificate has expired. Expiration Date: " + ExpirationDate + Environment.NewLine;
                                    }
                                    else
                                    {
                                        result = result + chain_status.StatusInformation + Environment.NewLine;
                                    }
                                }
                            }

                        }
                    }
                }
            }
            finally
            {
                storeMy?.Close();
            }
            return result;
        }
    }
}
