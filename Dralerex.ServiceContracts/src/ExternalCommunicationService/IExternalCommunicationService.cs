using System;
using System.Collections.Generic;
using System.ServiceModel;

using Dralerex.ServiceContracts.Attributes;
using Dralerex.ServiceContracts.ExternalCommunicationService.Models;
using Dralerex.ServiceContracts.Service;

namespace Dralerex.ServiceContracts.ExternalCommunicationService
{
    [FaultTolerant]
    [ServiceContract(ConfigurationName = "IExternalCommunicationService")]
    public interface IExternalCommunicationService
    {
        /// <summary>
        /// Sends the email.
        /// </summary>
        /// <param name="to">To.</param>
        /// <param name="from">From.</param>
        /// <param name="subject">The subject.</param>
        /// <param name="body">The body.</param>
        /// <param name="cc">The cc.</param>
        /// <param name="bcc">The BCC.</param>
        /// <param name="sender">The sender.</param>
        /// <param name="dateToSend">The date to send.</param>
        /// <param name="attachmentFiles">The attachment files.</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [Obsolete]
        bool SendEmail(IEnumerable<AddressDetails> to,
            AddressDetails from,
            string subject,
            string body,
            IEnumerable<AddressDetails> cc = null,
            IEnumerable<AddressDetails> bcc = null,
            AddressDetails sender = null,
            DateTimeOffset? dateToSend = null,
            List<ExternalCommunicationAttachment> attachmentFiles = null);

        /// <summary>
        /// Send an email or SMS message
        /// </summary>
        /// <param name="type">The type of message being sent</param>
        /// <param name="to">To.</param>
        /// <param name="from">From.</param>
        /// <param name="subject">The subject.</param>
        /// <param name="body">The body.</param>
        /// <param name="cc">The cc.</param>
        /// <param name="bcc">The BCC.</param>
        /// <param name="sender">The sender.</param>
        /// <param name="dateToSend">The date to send.</param>
        /// <param name="attachmentFiles">The attachment files.</param>
        /// <returns>The message ID of the queued message</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int SendMessage(MessageType type, IEnumerable<AddressDetails> to,
            AddressDetails from,
            string subject,
            string body,
            IEnumerable<AddressDetails> cc = null,
            IEnumerable<AddressDetails> bcc = null,
            AddressDetails sender = null,
            DateTimeOffset? dateToSend = null,
            List<ExternalCommunicationAttachment> attachmentFiles = null);


        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool DeleteMessage(int messageID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool SendBulkEmails(List<ExternalEmail> externalEmails);
    }
}
