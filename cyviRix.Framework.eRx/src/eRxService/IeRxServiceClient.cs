using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace cyviRix.Framework.eRx.eRxService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IeRxServiceClient : System.ServiceModel.ClientBase<IeRxService>, IeRxService
    {
        public IeRxServiceClient()
        {
        }

        public IeRxServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public IeRxServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public IeRxServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public IeRxServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        public string SendMessage(string MessageXML, Dictionary<string, string> AuthenticationHeader)
        {
            return base.Channel.SendMessage(MessageXML, AuthenticationHeader);
        }

        public string RetrieveMessage(string p_sMessageXML, Dictionary<string, string> AuthenticationHeader)
        {
            return base.Channel.RetrieveMessage(p_sMessageXML, AuthenticationHeader);
        }

        public string InboundMessage(string p_sMessageXML, string p_sVersion)
        {
            return base.Channel.InboundMessage(p_sMessageXML, p_sVersion);
        }

        public string InboundMessageRoutingRegistration(string p_sMessageXML, Dictionary<string, string> AuthenticationHeader)
        {
            return base.Channel.InboundMessageRoutingRegistration(p_sMessageXML, AuthenticationHeader);
        }
    }
}
