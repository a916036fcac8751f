using Dralerex.ServiceContracts.SureScriptsService.Models;
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;
using Dralerex.ServiceContracts.SureScriptsService.Models.SharedColo;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Dralerex.ServiceContracts.SureScriptsService
{
	/// <summary>
	/// WCF Service interface for SureScripts
	/// </summary>
	[ServiceContract(ConfigurationName = "ISureScriptsService")]
	public interface ISureScriptsService
	{
		/// <summary>
		/// Gets the request message by message ID.  This is used to get the message that originally started the transaction between the
		/// EMRs and the pharmacy.  Context (such as patient, medication, etc for the message can then be retrieved from the returned message.
		/// </summary>
		/// <param name="auth">The auth.</param>
		/// <param name="eRxMessageID">The e rx message ID.</param>
		/// <returns>The message by message ID</returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "GetRequestMessageByMessageID")]
        string GetRequestMessageByMessageID(AuthenticationInformation auth, int eRxMessageID);

        /// <summary>
        /// Gets the eligibility response
        /// </summary>
        /// <param name="auth">The auth.</param>
        /// <param name="presc">The prescriber</param>
        /// <param name="subscriber">The subscriber.</param>
        /// <param name="dependent">The dependent.</param>
        /// <param name="includeUnParsed">if set to <c>true</c> [include un parsed] content.</param>
        /// <returns>The eligibility response</returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped,
                   UriTemplate = "GetEligibility")]
        EligibilityResponse GetEligibility(AuthenticationInformation auth, Prescriber presc, Patient subscriber, bool includeUnParsed, Patient dependent = null);

        /// <summary>
        /// Sends the prescription.
        /// </summary>
        /// <param name="auth">The authenication</param>
        /// <param name="newRx">The NewRx object for the request.</param>
        /// <param name="prescriberOrderNumber">The prescriber order number.</param>
        /// <param name="rxReferenceNumber">The rx reference number.</param>
        /// <param name="relatesToMessageID">The relates to message ID.</param>
        /// <returns>The xml response of transmit model</returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "SendPrescription")]
        string SendPrescription(AuthenticationInformation auth, NewRx newRx, string prescriberOrderNumber, string rxReferenceNumber, string relatesToMessageID);

        /// <summary>
        /// Receives an inbound Refill Response request and calls outbound processes to send to the pharmacy
        /// </summary>
        /// <param name="auth">The Authentication object</param>
        /// <param name="rxResponse">The RxResponse object to process.</param>
        /// <param name="newRx">The new prescription.</param>
        /// <param name="relatesToMessageID">The relates to message ID.</param>
        /// <param name="prescriberOrderNumber">The PrescriberOrderNumber</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "SendReFillResponse")]
        string SendReFillResponse(AuthenticationInformation auth, RefillResponse rxResponse, NewRx newRx, string relatesToMessageID, string prescriberOrderNumber);

        /// <summary>
        /// Sends the cancel prescription.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "SendCancelPrescription")]
        bool SendCancelPrescription();

        /// <summary>
        /// Receives an inbound Eligibility Response request and calls outbound processes to send to the patient
        /// </summary>
        /// <param name="content">The string content.</param>
        /// <returns>An empty eligibility object</returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "ReceiveEligibility")]
        EligibilityResponse ReceiveEligibility(string content);

        /// <summary>
        /// Receives an inbound Refill Request request and calls outbound processes to send to the pharmacy
        /// </summary>
        /// <param name="refillRequestMessage">The refill request message.</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    UriTemplate = "ReceiveMessage")]
        RoutingResponseMessage ReceiveMessage(InboundMessage refillRequestMessage);

        /// <summary>
        /// Registers the customer with the given GUID
        /// </summary>
        /// <param name="ePrescribingID">The ePrescribing ID.</param>
        /// <param name="customerName">Name of the customer.</param>
        /// <returns>True if successful, fals else</returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "RegisterCustomer")]
        bool RegisterCustomer(Guid ePrescribingID, string customerName);

        /// <summary>
        /// Retries the messages from the Active Queue
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "RetryMessages")]
        bool RetryMessages();

        /// <summary>
		/// Sends the error.  This should be deprecated, but kept for backwards compatibility purposes.
        /// </summary>
        /// <param name="message">The message to send.</param>
        /// <returns>the routing response message</returns>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json,
          BodyStyle = WebMessageBodyStyle.Wrapped, 
          UriTemplate = "SendError/{message}")]
        RoutingResponseMessage SendError(string message);        

        /// <summary>
        /// Sends the medication history request.
        /// </summary>
        /// <param name="auth">The auth information.</param>
        /// <param name="presc">The prescriber.</param>
        /// <param name="pat">The patient</param>
        /// <param name="benCoord">The  ben coord</param>
        /// <param name="includeRequest">The include request</param>
        /// <param name="id">The id.</param>
        /// <returns>the message id</returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "SendMedicationHistoryRequest")]
        string SendMedicationHistoryRequest(AuthenticationInformation auth, Prescriber presc, Patient pat, BenefitsCoordination benCoord, bool includeRequest, string id);
        
        /// <summary>
        /// Tests the retry.
        /// </summary>
        /// <param name="groupID">The group ID.</param>
        /// <returns>true/false</returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "TestRetry")]
        bool TestRetry(Guid groupID);


        /// <summary>
        /// Gets the message of a message.  This is used in tracking query
        /// </summary>
        /// <param name="auth">The authentication model</param>
        /// <param name="messageId">The message id</param>
        /// <returns>The message by message ID</returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "GetMessageByMessageID")]
        string GetMessageByMessageID(AuthenticationInformation auth, string messageId);

        /// <summary>
        /// Used to send some prescriptions in one call (not link together, only for creation mode and to pas a list of new/refill/allowed etc)
        /// </summary>
        /// <param name="auth">The authentication model</param>
        /// <param name="newRxPrescriptions">The list of NewRx details</param>
        /// <param name="refillRxprescriptions">The list of refill request details</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "SendPrescriptions")]
        List<BaseResponse> SendPrescriptions(AuthenticationInformation auth, List<Prescription> newRxPrescriptions, List<Prescription> refillRxprescriptions);

        /// <summary>
        /// Tells the sender to start a EPCS signing request.
        /// </summary>
        /// <param name="auth">The authentication</param>
        /// <param name="prescriptions">The prescriptions.</param>
        /// <returns>Signing details</returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "GetSigningRequest")]
        SigningDetails GetSigningRequest(AuthenticationInformation auth, List<Prescription> prescriptions);

        /// <summary>
        /// Updates the message status.
        /// </summary>
        /// <param name="mesageGuidIDs">The list of mesage GUID I ds.</param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
                    BodyStyle = WebMessageBodyStyle.Wrapped,
                    UriTemplate = "UpdateMessageStatus")]
        bool UpdateMessageStatus(List<string> mesageGuidIDs);
    }
}
