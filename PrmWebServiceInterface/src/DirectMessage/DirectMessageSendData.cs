/*
 * Property bag that Configuration fills and DirectMessageSend reads for one Direct message send;
 * the constructor defaults the disclosure method to direct communication email.
 */
using System;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;

namespace PrmWebServiceInterface.DirectMessage
{
    internal class DirectMessageSendData
    {
        public DirectMessageSendData()
        {
            DisclosureMethod = RecordDisclosureAuditBase.DisclosureMethods.DirectCommunicationEmail;
        }

        public Guid ProviderUid { get; set; }
        
        public string ToAddress { get; set; }

        public string FromAddress { get; set; }

        /// <summary>
        /// Holds the password as the address view returns it; DirectMessageSend decodes it before
        /// use.
        /// </summary>
        public string Password { get; set; }

        public string Subject { get; set; }

        public string Message { get; set; }

        public Guid RecipientUid { get; set; }

        public string RecipientName { get; set; }

        public Guid TransmissionConfigurationUid { get; set; }

        public string DisclosedBy { get; set; }

        public Guid DisclosedByUid { get; set; }

        /// <summary>
        /// Built last during configuration, once the referral and the patient from the visit are
        /// known.
        /// </summary>
        public RecordDisclosureAuditCreationData RecordDisclosureAuditCreationData { get; set; }

        public RecordDisclosureAuditBase.DisclosureMethods DisclosureMethod { get; set; }

        public RecordDisclosureAuditBase.RecipientTypes RecipientType { get; set; }
    }
}
