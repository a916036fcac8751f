// Stands in for the Corepoint integration engine's certificate store: certificates are looked up by name
// in this machine's X.509 stores (CurrentUser, then LocalMachine, store "My").
using System;
using System.Security.Cryptography.X509Certificates;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;

namespace FrameworkBO.Util
{
    public class CorepointCertificateUtil
    {
        public CorepointCertificateUtil(IDBContext dbContext)
        {
            Context = dbContext;
        }

        public CorepointCertificateUtil(PRMServerContext serverContext)
        {
            Context = serverContext;
        }

        /// <summary>The database or PRM server the certificates belong to.</summary>
        public IContext Context { get; }

        /// <summary>
        /// The certificate with a private key whose friendly name or subject common name is the given name.
        /// </summary>
        public X509Certificate2 GetCertificate(string name)
        {
            foreach (var location in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
            {
                var store = new X509Store(StoreName.My, location);
                try
                {
                    store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                    foreach (var certificate in store.Certificates)
                    {
                        if (certificate.HasPrivateKey &&
                            (string.Equals(certificate.FriendlyName, name, StringComparison.OrdinalIgnoreCase) ||
                             string.Equals(certificate.GetNameInfo(X509NameType.SimpleName, false), name, StringComparison.OrdinalIgnoreCase)))
                            return certificate;
                    }
                }
                catch (System.Security.Cryptography.CryptographicException)
                {
                }
                finally
                {
                    store.Close();
                }
            }
            throw new InvalidOperationException("No certificate named '" + name + "' is installed.");
        }
    }
}
