/*
 * Copies the fields of a received Net2Net header onto a DirectMailMessage: DIRECT recipients, the
 * DIRECT sender, transmission ids and times, sender software, and patient demographics with their
 * ids. Extract rejects a null header and then runs these steps in a fixed order. Each step returns
 * early when its part of the header is missing. For every DIRECT recipient, the message's
 * integration partner uid and the address are used to look up a
 * RelIntegrationPartnerDirectAddress. A match becomes recipient data whose state starts as neither
 * delivered nor acknowledged.
 */
using System;
using System.Linq;
using cyviRix.Framework.Util;
using Neo.Core;
using FrameworkBO.Util.DirectMail;
using Surescripts.Net2Net;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;

namespace cyviRix.Framework.DirectMail.Surescripts.Extractor
{
    public class Net2NetMessageHeaderExtractor
    {
        public void Extract(ObjectContext objectContext, DirectMailMessage directMailMessage, N2NHeaderType messageHeader)
        {
            if (messageHeader == null)
                throw new ArgumentNullException("messageHeader");

            GetRecipients(objectContext, directMailMessage, messageHeader);
            GetFromAddress(directMailMessage, messageHeader);
            GetTransmissionData(directMailMessage, messageHeader);
            GetSenderSoftwareType(directMailMessage, messageHeader);
            GetPatientInformation(directMailMessage, messageHeader);
        }

        private void GetRecipients(ObjectContext objectContext, DirectMailMessage directMailMessage, N2NHeaderType messageHeader)
        {
            if (messageHeader.Recipients == null)
                return;

            // Recipients whose Qualifier is missing or not DIRECT, compared ignoring case, are
            // skipped. Each kept one is added as a to-address with its CC flag, whether or not the
            // lookup below finds a match.
            foreach (N2NHeaderTypeTO recipient in messageHeader.Recipients.Where(to => !string.IsNullOrEmpty(to.Qualifier) && to.Qualifier.Equals("DIRECT", StringComparison.InvariantCultureIgnoreCase)))
            {
                directMailMessage.AddToAddress(new DirectMailMessage.ToAddressData{DirectAddress = recipient.Value, IsCC = recipient.CC });

                //Since we are tracking Acknowledged and Delivered on a patient basis, all recipients should always be ripdas
                RelIntegrationPartnerDirectAddress ripda = LookupDirectAddress(objectContext, directMailMessage.Identifier.IntegrationPartnerUid, recipient.Value);
                // With no matching record the address stays only in the to-address list and gets
                // no recipient data.
                if (ripda != null)
                {
                    CreateRecipientData(directMailMessage, ripda);
                }
            }
        }

        private void GetFromAddress(DirectMailMessage directMailMessage, N2NHeaderType messageHeader)
        {
            N2NAddressType fromAddress = messageHeader.From;
            // FromEmail is left unchanged unless From exists with a DIRECT qualifier, compared
            // ignoring case.
            if (fromAddress == null || string.IsNullOrEmpty(fromAddress.Qualifier) || !fromAddress.Qualifier.Equals("DIRECT", StringComparison.InvariantCultureIgnoreCase))
                return;

            directMailMessage.FromEmail = fromAddress.Value;
        }

        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

        /// <summary>
        /// ReceivedDateTime is the current UTC time at extraction, while SentDateTime is the time
        /// carried in the header.
        /// </summary>
        private void GetTransmissionData(DirectMailMessage directMailMessage, N2NHeaderType messageHeader)
        {
            directMailMessage.Transmission.MessageId = messageHeader.MessageID;
            directMailMessage.Transmission.RelatesToMessageId = messageHeader.RelatesToMessageID;
            directMailMessage.Transmission.ReceivedDateTime = DateTime.UtcNow;
            directMailMessage.Transmission.SentDateTime = messageHeader.SentTime;
            traceDirectMessage.TraceInformation("TransmissionData MessageId {0} RelatesToMessageId {1}", messageHeader.MessageID, messageHeader.RelatesToMessageID);
        }

        private void GetSenderSoftwareType(DirectMailMessage directMailMessage, N2NHeaderType messageHeader)
        {
            if (messageHeader.SenderSoftware == null)
                return;

            directMailMessage.SenderSoftware.SenderSoftwareDeveloper = messageHeader.SenderSoftware.SenderSoftwareDeveloper;
            directMailMessage.SenderSoftware.SenderSoftwareProduct = messageHeader.SenderSoftware.SenderSoftwareProduct;
            directMailMessage.SenderSoftware.SenderSoftwareVersionRelease = messageHeader.SenderSoftware.SenderSoftwareVersionRelease;
        }

        /// <summary>
        /// DateOfBirth is stored as an invariant yyyyMMdd string, so a DOB of 7 March 1980 becomes
        /// "19800307".
        /// </summary>
        private void GetPatientInformation(DirectMailMessage directMailMessage, N2NHeaderType messageHeader)
        {
            PatientInformationType pi = messageHeader.PatientInformation;
            if (messageHeader.PatientInformation == null)
                return;

            directMailMessage.DefaultPatientInformation.FirstName = pi.Given;
            directMailMessage.DefaultPatientInformation.MiddleName = pi.Middle;
            directMailMessage.DefaultPatientInformation.LastName = pi.Family;
            directMailMessage.DefaultPatientInformation.Suffix = pi.Suffix;
            directMailMessage.DefaultPatientInformation.DateOfBirth = pi.DOB.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            directMailMessage.DefaultPatientInformation.Gender = pi.Gender;
            directMailMessage.DefaultPatientInformation.ZipCode = pi.Zip;

            GetPatientIdentifiers(directMailMessage, pi);
        }

        /// <summary>
        /// Each id is handed to PatientInformation.AddPatientId with its value and issuer, in list
        /// order.
        /// </summary>
        private void GetPatientIdentifiers(DirectMailMessage directMailMessage, PatientInformationType pi)
        {
            AdministrativePatientIDListType patientIDList = pi.Identification;
            if (patientIDList == null || !patientIDList.ID.Any())
                return;

            foreach (AdministrativePatientIDType patientId in patientIDList.ID)
            {
                string issuer = patientId.Issuer;
                string idValue = patientId.Value;
                PatientInformation.AddPatientId(directMailMessage.DefaultPatientInformation, idValue, issuer);
            }
        }

        /// <summary>
        /// A record that is inactive or has an empty MessageRoutingUid is still added, but it
        /// carries response code 601 with its description and is traced as an error. Otherwise only
        /// an informational trace is written.
        /// </summary>
        private void CreateRecipientData(DirectMailMessage directMailMessage, RelIntegrationPartnerDirectAddress ripda)
        {
            DirectMailMessage.RecipientData recipientData = new DirectMailMessage.RecipientData
            {
                DirectAddress = ripda.DirectAddress,
                MessageRoutingUid = ripda.MessageRoutingUid,
                Delivered = false,
                Acknowledged = false
            };

            if (ripda.Inactive || ripda.MessageRoutingUid == Guid.Empty)
            {
                recipientData.ResponseCode = "601";
                recipientData.ResponseDescription = "Unable to locate destination to which to route message or destination is inactive.";
                traceDirectMessage.TraceError("Unable to locate destination to which to route message or destination is inactive. Recipient {0}", ripda.DirectAddress);
            }
            else
            {
                traceDirectMessage.TraceInformation("Extract Header: CreateRecipientData - Add Recipient for DirectAddress {0} MessageRoutingUid {1}", ripda.DirectAddress, ripda.MessageRoutingUid);
            }
            directMailMessage.AddRecipient(recipientData);
        }

        /// <summary>
        /// The repository is queried with the partner uid and the to-address; a null result means
        /// no matching record.
        /// </summary>
        private RelIntegrationPartnerDirectAddress LookupDirectAddress(ObjectContext objectContext, Guid integrationPartnerUid, string toDirectAddress)
        {
            RelIntegrationPartnerDirectAddress ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, integrationPartnerUid, toDirectAddress);
            return ripda;
        }
    }
}
