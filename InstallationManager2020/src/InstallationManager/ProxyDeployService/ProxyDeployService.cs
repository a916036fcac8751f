/*
 * Calls the remote GenerateSSLCertificate SOAP operation synchronously, sending one string and
 * returning the bytes that the response carries as base64 text. The event-args class holds the
 * result array of a completed call of the same operation and hands out the bytes only after
 * checking for an error or a cancellation.
 */
namespace InstallationManager.ProxyDeployService
{
    /// <summary>
    /// SOAP client of the deployment service that issues SSL certificates; its URL is the
    /// ProxyDeployServiceURL setting.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name = "ProxyDeployServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ProxyDeployService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public ProxyDeployService()
        {
            // The URL is read once here, so a later change to the setting affects only clients
            // created after it.
            Url = global::InstallationManager.Properties.Settings.Default.ProxyDeployServiceURL;
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateSSLCertificate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] GenerateSSLCertificate(string input)
        {
            // Invoke serializes the argument as a wrapped literal request; element 0 of the
            // results is the decoded return value.
            object[] results = Invoke("GenerateSSLCertificate", new object[] { input });
            return (byte[])results[0];
        }
    }

    public partial class GenerateSSLCertificateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GenerateSSLCertificateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                // This throws if the call failed or was cancelled, so results is never cast in
                // those cases.
                RaiseExceptionIfNecessary();
                return (byte[])results[0];
            }
        }
    }
}
