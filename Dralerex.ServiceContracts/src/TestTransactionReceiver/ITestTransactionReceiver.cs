/*
 * Defines a WCF service contract reached over HTTP, where each operation accepts a POST (the
 * WebInvoke default) at its own URI segment and replies in JSON.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using Dralerex.ServiceContracts.TestTransactionReceiver.Models;

namespace Dralerex.ServiceContracts.TestTransactionReceiver
{
    [ServiceContract(ConfigurationName = "ITestTransactionReceiver")]
    public interface ITestTransactionReceiver
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "SetTran")]
        SetTranResponse SetTran(byte[] testTranToken);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "ClearTran")]
        void ClearTran();

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "TranModeOn")]
        void TranModeOn();

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "TranModeOff")]
        void TranModeOff();
    }
}
