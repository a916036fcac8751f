// Stands in for the SOAP client proxies generated from the Corepoint / DralanoVault web services (a remote
// interface engine that is not rebuilt here). The callers set Url from the transmission configuration;
// every call reports that service as not available.
using System;
using System.Net;
using System.Web.Services.Protocols;

namespace EDI837Xmitter.CorepointCommunityExchange
{
    public class PartnerService : SoapHttpClientProtocol
    {
        public string Peek(string clientID, string machineID, string connID, string username, string password, out string message)
        {
            message = null;
            throw CorepointEngineWS.InboundMessage.NotAvailable(Url);
        }

        public string ConfirmLastPeekNext(string clientID, string machineID, string connID, string username, string password, string messageID, string application, out string message)
        {
            message = null;
            throw CorepointEngineWS.InboundMessage.NotAvailable(Url);
        }

        public void ConfirmLast(string clientID, string machineID, string connID, string username, string password, string messageID, string application)
        {
            throw CorepointEngineWS.InboundMessage.NotAvailable(Url);
        }

        public string Enqueue(string clientID, string machineID, string connID, string username, string password, string application, DateTime sent, string messageB64)
        {
            throw CorepointEngineWS.InboundMessage.NotAvailable(Url);
        }
    }
}

namespace EDI837Xmitter.CorepointEngineWS
{
    public class InboundMessage : SoapHttpClientProtocol
    {
        public bool Enqueue(string transmissionConfigurationB64, string requestID, string messageB64, out string message)
        {
            message = null;
            throw NotAvailable(Url);
        }

        internal static WebException NotAvailable(string url)
        {
            return new WebException("The Corepoint interface engine service (" + url + ") is not available.", WebExceptionStatus.ConnectFailure);
        }
    }
}
