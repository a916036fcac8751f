// Stand-in for the EPCS signing library (cyviRix.EPCS): the EPCS Gold signing service itself (drug checks, the
// signing page and the signing status) is an outside service that can't be reached here, so each call to it fails
// with a clear error and nothing is signed.
using System;
using System.Collections.Generic;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.EPCS
{
    public partial class EPCSGold
    {
        private const string Unavailable = "The EPCS Gold signing service is not available on this server.";

        public EPCSGold(PRMServerContext serverContext, CorepointDirectClientUtil corepointClientUtil, string clientId, string username,
            string databaseServer, string workstation)
        {
            ServerContext = serverContext;
            ClientId = clientId;
            Username = username;
            DatabaseServer = databaseServer;
            Workstation = workstation;
        }

        public PRMServerContext ServerContext { get; }
        public string ClientId { get; }
        public string Username { get; }
        public string DatabaseServer { get; }
        public string Workstation { get; }

        /// <summary>Asks the service which of the medications need an EPCS signature.</summary>
        public void GetEPCSDrugCheckRequest(List<RelVisitMedication> relVisitMedications, bool markReady)
        {
            throw new InvalidOperationException(Unavailable);
        }

        /// <summary>Opens a signing session at the service for the medications.</summary>
        public EPCSGoldSigningRequest UILaunchSigningRequest(UserPRM user, ProviderDirectory providerDirectory, List<RelVisitMedication> relVisitMedications, bool markReady)
        {
            throw new InvalidOperationException(Unavailable);
        }

        /// <summary>Reads the signing status of the medications from the service.</summary>
        public void GetPrescriptionStatus(List<RelVisitMedication> relVisitMedications)
        {
            throw new InvalidOperationException(Unavailable);
        }

        /// <summary>The signing page address of a session, base64 encoded for the browser.</summary>
        public static string GenerateBase64SigningUrl(EPCSGoldSigningRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(request.SigningUrl ?? string.Empty));
        }
    }

    /// <summary>A signing session opened at the EPCS Gold service.</summary>
    public class EPCSGoldSigningRequest
    {
        public string SigningUrl { get; set; }
    }
}
