/*
 * Defines the WCF contract for an external gateway that covers prescription message intake,
 * prescriber updates, requeueing failed messages, and secure message customer, user and sending
 * operations. ConfigurationName ties clients and endpoints to the "IExternalGatewayService" entry
 * in configuration. Most secure message operations take a customer login ID and an encrypted
 * password on every call, so the contract keeps no session between calls.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using Dralerex.ServiceContracts.ExternalGatewayService.Models;


namespace Dralerex.ServiceContracts.ExternalGatewayService
{
    [ServiceContract(ConfigurationName = "IExternalGatewayService")]
    public interface IExternalGatewayService
    {
        [OperationContract]
        bool MatchPrescriptionRequest(string ePrescribingID, string facilityID, string messageXml, string messageID);

        /// <summary>
        /// Unlike MatchPrescriptionRequest, this operation takes the prescribing ID as a Guid
        /// rather than a string, and the related routing message ID is nullable.
        /// </summary>
        [OperationContract]
        bool PushInboundRoutingMessage(Guid ePrescribingID, string facilityID, string messageXml, long routingMessageID, long? relatesToRoutingMessageID, string messageJson);

        [OperationContract]
        string UpdatePrescriber(string groupID, string spi, int? serviceLevel);

        /// <summary>
        /// The empty-string defaults apply only to C# callers of this interface and are not part of
        /// the message contract.
        /// </summary>
        [OperationContract]
        bool ReQueueFailedMessage(string groupID, string messageID = "", string errorMessageXml = "");
        
        [OperationContract]
        SecureMessageCustomerRegistrationResponse RegisterSecureMessageCustomer(int customerID, string customerLoginID, string customerEncryptedPassword);
        
        [OperationContract]
        SecureMessageUserRegistrationResponse RegisterSecureMessageUser(SecureMessageUser user, string customerLoginID, string customerEncryptedPassword);
        
        [OperationContract]
        bool IsSecureMessageCustomerRegistered(string customerLoginID);
        
        [OperationContract]
        bool IsDirectAddressRegisteredWithColo(string directAddress);
        
        [OperationContract]
        bool IsDirectAddressRegistered(string directAddress, string customerLoginID, string customerEncryptedPassword);
        
        [OperationContract]
        bool DeleteCustomer(string customerLoginID, string customerEncryptedPassword);
        
        /// <summary>
        /// Like the other two send operations, this returns a SecureMessageResponse. Attachments
        /// default to null, so callers without attachments can leave them out.
        /// </summary>
        [OperationContract]
        SecureMessageResponse SendSecureMessageFromPatient(SecureMessageUser secureMessagePatient, string customerLoginID, string customerEncryptedPassword,
            string toDirectAddress, string subject, string body, IEnumerable<SecureMessageAttachment> attachments = null);
        
        [OperationContract]
        SecureMessageResponse SendSecureMessage(SecureMessageOutbound message, string customerLoginID, string customerEncryptedPassword);
        
        [OperationContract]
        SecureMessageResponse SendSecureMessageFromUser(string fromDirectAddress, string customerLoginID, string customerEncryptedPassword,
            string toDirectAddress, string subject, string body, IEnumerable<SecureMessageAttachment> attachments = null);
        
        /// <summary>
        /// This is the only operation with WebInvoke. It accepts a JSON-formatted POST at the
        /// ReceiveSecureMessage URI, so it can be called over an HTTP web binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, UriTemplate = "ReceiveSecureMessage")]
        bool ReceiveSecureMessage(SecureMessageInbound message);

        [OperationContract]
        string GetUpdoxUrl(string customerLoginID, string customerEncryptedPassword);

        [OperationContract]
        bool IsCustomerUpdoxVetted(string customerLoginID, string customerEncryptedPassword);

        [OperationContract]
        IList<SecureMessageColoUser> GetUpdoxCustomerUsers(string customerLoginID, string customerEncryptedPassword);

        /// <summary>
        /// Returns a string status for one message, looked up by its external message ID under the
        /// given customer credentials.
        /// </summary>
        [OperationContract]
        string GetMdnStatus(string customerLoginID, string customerEncryptedPassword, string externalMessageID);

    }
}
