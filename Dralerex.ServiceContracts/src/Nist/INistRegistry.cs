/*
 * WCF SOAP contract under the urn:cdc:iisb:2011 action namespace, offering connectivity testing
 * and single message submission, each in a blocking form and a Task-returning form.
 */
using System.Threading.Tasks;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.Nist
{
    [ServiceContractAttribute(ConfigurationName = "INistRegistry")]
    public interface INistRegistry
    {

        /// <summary>
        /// XmlSerializerFormat makes WCF use XmlSerializer instead of DataContractSerializer, and
        /// the return element is named "return"; ReplyAction "*" accepts any reply action.
        /// </summary>
        [OperationContractAttribute(Action = "urn:cdc:iisb:2011:connectivityTest", ReplyAction = "*")]
        [XmlSerializerFormatAttribute]
        [return: MessageParameter(Name = "return")]
        ConnectivityTestResponse ConnectivityTest(ConnectivityTestRequest request);

        /// <summary>
        /// Shares its Action with the synchronous method, which lets WCF treat the pair as one
        /// operation, so the two must stay in step.
        /// </summary>
        [OperationContractAttribute(Action = "urn:cdc:iisb:2011:connectivityTest", ReplyAction = "*")]
        Task<ConnectivityTestResponse> ConnectivityTestAsync(ConnectivityTestRequest request);

        /// <summary>
        /// Declared faults arrive at clients as typed FaultException results; SupportFaults lets
        /// XmlSerializer also handle these fault details.
        /// </summary>
        [OperationContractAttribute(Action = "urn:cdc:iisb:2011:submitSingleMessage", ReplyAction = "*")]
        [FaultContract(typeof(SoapFault), Action = "urn:cdc:iisb:2011:submitSingleMessage", Name = "fault")]
        [FaultContract(typeof(SecurityFault), Action = "urn:cdc:iisb:2011:submitSingleMessage", Name = "SecurityFault")]
        [FaultContract(typeof(MessageTooLargeFault), Action = "urn:cdc:iisb:2011:submitSingleMessage", Name = "MessageTooLargeFault")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        [return: MessageParameter(Name = "return")]
        SubmitSingleMessageResponse SubmitSingleMessage(SubmitSingleMessageRequest request);

        [OperationContractAttribute(Action = "urn:cdc:iisb:2011:submitSingleMessage", ReplyAction = "*")]
        Task<SubmitSingleMessageResponse> SubmitSingleMessageAsync(SubmitSingleMessageRequest request);
    }
}
