#pragma warning disable 1591

namespace cyviRix.Framework.eRx.eRxService {
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="eRxService.IeRxService")]
    public interface IeRxService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IeRxService/SendMessage", ReplyAction="http://tempuri.org/IeRxService/SendMessageResponse")]
        string SendMessage(string MessageXML, System.Collections.Generic.Dictionary<string, string> AuthenticationHeader);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IeRxService/RetrieveMessage", ReplyAction="http://tempuri.org/IeRxService/RetrieveMessageResponse")]
        string RetrieveMessage(string p_sMessageXML, System.Collections.Generic.Dictionary<string, string> AuthenticationHeader);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IeRxService/InboundMessage", ReplyAction="http://tempuri.org/IeRxService/InboundMessageResponse")]
        string InboundMessage(string p_sMessageXML, string p_sVersion);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IeRxService/InboundMessageRoutingRegistration", ReplyAction = "http://tempuri.org/IeRxService/InboundMessageRoutingRegistrationResponse")]
        string InboundMessageRoutingRegistration(string p_sMessageXML, System.Collections.Generic.Dictionary<string, string> AuthenticationHeader);
    }
}
#pragma warning restore 1591
