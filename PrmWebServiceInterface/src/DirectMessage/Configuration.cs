/*
 * Turns a SetupData request into the two objects a Direct message send needs: a SendableAttachment
 * that describes the attachment and its patient and referral, and a DirectMessageSendData that
 * holds the sender and recipient addresses, subject, body and disclosure-audit data. Configure
 * creates both objects and fills the attachment side first. That step writes PatientReferralUid
 * back into the caller's SetupData, and the audit data built at the end of the message side reads
 * it. Any lookup that finds nothing throws ArgumentException or DirectMessageException, so a
 * failed Configure can leave the properties partly filled.
 */
using System;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using Neo.Core;
using FrameworkBO.Util.DirectMail;

namespace PrmWebServiceInterface.DirectMessage
{
    internal class Configuration
    {
        /// <summary>
        /// Each call replaces both properties and also changes setupData.PatientReferralUid, so the
        /// caller's SetupData is not left as it was passed in.
        /// </summary>
        public void Configure(ObjectContext objectContext, SetupData setupData)
        {
            // The visit uid is copied straight from the request; it is not derived from the
            // attachment.
            SendableAttachment = new SendableAttachment {VisitUid = setupData.VisitUid};
            DirectMessageSendData = new DirectMessageSendData();
            // This must run before ConfigureDirectMessageSendData, because it sets
            // setupData.PatientReferralUid, which AddRecordDisclosureAuditCreationData reads.
            ConfigureSendableAttachment(objectContext, setupData);
            ConfigureDirectMessageSendData(objectContext, setupData);
        }

        public SendableAttachment SendableAttachment { get; set; }

        public DirectMessageSendData DirectMessageSendData { get; set; }
        
        private void ConfigureDirectMessageSendData(ObjectContext objectContext ,SetupData setupData)
        {
            // This sets DirectMessageSendData.ProviderUid, which AddFromAddress reads, so it has
            // to come first.
            AddDataFromVisit(objectContext, setupData);
            AddToAddress(objectContext, setupData);
            AddFromAddress(objectContext);
            AddSubject(setupData);
            AddMessage(setupData);
            DirectMessageSendData.DisclosedBy = setupData.DisclosedBy;
            DirectMessageSendData.DisclosedByUid = setupData.DisclosedByUid;
            // This runs last because it depends on values from the request and on the
            // PatientReferralUid written during attachment configuration.
            AddRecordDisclosureAuditCreationData(objectContext, setupData);
        }

        private void ConfigureSendableAttachment(ObjectContext objectContext, SetupData setupData)
        {
            AddDataFromAttachment(objectContext, setupData);
            // This relies on SendableAttachment.AttachmentGroupUid, which AddDataFromAttachment
            // sets on the line above.
            AddDataFromRelAttachmentGroup(objectContext, setupData);
        }

        private void AddDataFromAttachment(ObjectContext objectContext,  SetupData setupData)
        {
            Attachment attachment = GetAttachment(objectContext, setupData.AttachmentUid);
            SendableAttachment.AttachmentUid = attachment.AttachmentUid;
            SendableAttachment.FileName = attachment.FileName;
            SendableAttachment.FileExtension = attachment.FileExtension;
            // An attachment with no group gets an empty group name rather than null.
            SendableAttachment.AttachmentGroup = attachment.AttachmentGroup != null ? attachment.AttachmentGroup.Name : string.Empty;
            SendableAttachment.AttachmentGroupUid = attachment.AttachmentGroupUid;
            // Linked means no stored content and no graphic note. For example, size 0 with an
            // empty GraphicNoteUid gives true, while size 0 with a graphic note gives false.
            // DirectMessageSend refuses attachments marked as linked.
            SendableAttachment.IsLinked = attachment.AttachmentContentSize == 0 && attachment.GraphicNoteUid == Guid.Empty;
            SendableAttachment.AttachmentGroupUid = attachment.AttachmentGroupUid;
        }

        private void AddDataFromRelAttachmentGroup(ObjectContext objectContext, SetupData setupData)
        {
            // The row is matched on the group uid alone and the first match is taken; the
            // attachment uid appears only in the error text.
            RelAttachmentGroup relAttachmentGroup = GetRelAttachmentGroup(objectContext, setupData.AttachmentUid, SendableAttachment.AttachmentGroupUid);
            SendableAttachment.PatientUid = relAttachmentGroup.PersonUid;
            SendableAttachment.PatientReferralUid = relAttachmentGroup.PatientReferralUid;
            // This is written back into the caller's request so that the disclosure-audit data
            // built later carries the referral.
            setupData.PatientReferralUid = relAttachmentGroup.PatientReferralUid;
        }

        private void AddDataFromVisit(ObjectContext objectContext, SetupData setupData)
        {
            var visit = GetVisit(objectContext, setupData.VisitUid);
            DirectMessageSendData.ProviderUid = visit.ProviderUid;
            // A visit without a provider stops configuration here, because the sender address is
            // looked up by this provider.
            if (DirectMessageSendData.ProviderUid == Guid.Empty)
            {
                throw new ArgumentException("No ProviderUid set for Visit " + visit.VisitUid);
            }
        }

        private void AddToAddress(ObjectContext objectContext, SetupData setupData)
        {
            // An empty recipient is rejected before any lookup. A recipient with no Direct address
            // throws DirectMessageException further down.
            if (setupData.RecipientUid == Guid.Empty)
            {
                throw new ArgumentException("Missing or Invalid RecipientUid " + setupData.RecipientUid);
            }
            ViewFindDirectAddressTo viewFindDirectAddressTo = ToAddressForRecipient(objectContext, setupData);
            if (viewFindDirectAddressTo == null)
            {
                throw new DirectMessageException("Unable to find Direct Address for RecipientUid: " + setupData.RecipientUid);
            }
            DirectMessageSendData.ToAddress = viewFindDirectAddressTo.DirectAddress;
            DirectMessageSendData.RecipientUid = setupData.RecipientUid;
            // Only the recipient type differs between the branches: a provider match gives
            // Provider, and anything else gives Payor. The name comes from the same view in both
            // cases.
            if (viewFindDirectAddressTo.IsProvider)
            {
                DirectMessageSendData.RecipientType = RecordDisclosureAuditBase.RecipientTypes.Provider;
                DirectMessageSendData.RecipientName = viewFindDirectAddressTo.FullName;
            }
            else
            {
                DirectMessageSendData.RecipientType = RecordDisclosureAuditBase.RecipientTypes.Payor;
                DirectMessageSendData.RecipientName = viewFindDirectAddressTo.FullName;
            }
        }

        private void AddFromAddress(ObjectContext objectContext)
        {
            // This uses the ProviderUid set by AddDataFromVisit; with no usable sender address,
            // configuration fails.
            ViewFindDirectMailAddress viewFindDirectMailAddress = FromAddressForProvider(objectContext, DirectMessageSendData.ProviderUid);
            if (viewFindDirectMailAddress == null)
            {
               throw new DirectMessageException("Unable to find Direct Address for Sender ProviderUid: " + DirectMessageSendData.ProviderUid);
            }
            DirectMessageSendData.FromAddress = viewFindDirectMailAddress.DirectMailAddress;
            // The password is kept as the view returns it; DirectMessageSend decodes it when it
            // builds the mail message.
            DirectMessageSendData.Password = viewFindDirectMailAddress.Password;
            DirectMessageSendData.TransmissionConfigurationUid = viewFindDirectMailAddress.TransmissionConfigurationUid;
        }

        private void AddSubject(SetupData setupData)
        {
            // A null or empty subject falls back to "Patient Referral".
            DirectMessageSendData.Subject = string.IsNullOrEmpty(setupData.Subject) ? "Patient Referral" : setupData.Subject;
        }

        private void AddMessage(SetupData setupData)
        {
            // A null or empty body falls back to a fixed line that points the reader to the
            // attachment.
            DirectMessageSendData.Message = string.IsNullOrEmpty(setupData.Message) ? "Please see attachment for details." : setupData.Message;
        }

        private void AddRecordDisclosureAuditCreationData(ObjectContext objectContext, SetupData setupData)
        {
            // DisclosureDate is the local date with the time of day removed.
            DirectMessageSendData.RecordDisclosureAuditCreationData = new RecordDisclosureAuditCreationData(setupData.DisclosureReasonUid, setupData.PatientReferralUid, setupData.DisclosedByUid, setupData.DisclosedBy)
                {
                    DisclosureReasonUid = setupData.DisclosureReasonUid, 
                    DisclosureDate = DateTime.Now.Date
                };
            // The visit is loaded a second time only for its PatientUid; a missing visit throws
            // here as well.
            Visit visit = GetVisit(objectContext, setupData.VisitUid);
            DirectMessageSendData.RecordDisclosureAuditCreationData.PatientUid = visit.PatientUid;
        }

        /// <summary>
        /// The recipient is looked up first as a provider, then as a medical services provider;
        /// null means neither matched.
        /// </summary>
        private ViewFindDirectAddressTo ToAddressForRecipient(ObjectContext objectContext, SetupData setupData)
        {
            ViewFindDirectAddressTo result = DirectAddressToRepository.FindToAddressForProvider(objectContext, setupData.RecipientUid);
            if (result != null)
            {
                return result;
            }
            return DirectAddressToRepository.FindToAddressForMedicalServicesProvider(objectContext, setupData.RecipientUid);
        }

        /// <summary>
        /// Rows are skipped when their integration partner is missing or inactive, or when it
        /// requires a subdomain certificate whose subdomain is inactive. The first usable default
        /// row is returned at once; otherwise the first usable row in query order is returned, or
        /// null. For example, with rows A (usable, not default), B (default, partner inactive) and
        /// C (usable, default), the result is C; without C it would be A.
        /// </summary>
        public ViewFindDirectMailAddress FromAddressForProvider(ObjectContext objectContext, Guid providerUid)
        { 
            IEntityObjectList<ViewFindDirectMailAddress> tempDirectMessageAddresses = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectMailAddress>();
            foreach (ViewFindDirectMailAddress viewFindDirectMailAddress in ViewFindDirectMailAddress.FindFromAddressForProvider(objectContext, providerUid))
            {
                DirectMessageIntegrationPartner directMessageIntegrationPartner = GetDirectMailIntegrationPartner(objectContext, viewFindDirectMailAddress.TransmissionConfigurationUid);
                if (directMessageIntegrationPartner == null || directMessageIntegrationPartner.Inactive)
                {
                    continue;
                }
                if (directMessageIntegrationPartner.IsSubdomainCertificateRequired() && !directMessageIntegrationPartner.IsSubdomainActive())
                {
                    continue;
                }
                if (viewFindDirectMailAddress.IsDefault)
                {
                    return viewFindDirectMailAddress;
                }
                tempDirectMessageAddresses.Add(viewFindDirectMailAddress);
            }
            return tempDirectMessageAddresses.Count > 0 ? tempDirectMessageAddresses[0] : null;
        }

        private DirectMessageIntegrationPartner GetDirectMailIntegrationPartner(ObjectContext objectContext, Guid transmissionConfigurationUid)
        {
            // An empty transmission configuration gives null, which FromAddressForProvider treats
            // as an unusable row.
            if (transmissionConfigurationUid == Guid.Empty)
            {
                return null;
            }
            return DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(objectContext, transmissionConfigurationUid);
        }

        private ListDisclosureReason GetDDisclosureReason(ObjectContext objectContext, Guid disclosureReasonUid)
        {
            return new ListDisclosureReasonFactory(objectContext).FindObject(disclosureReasonUid);
        }

        private Attachment GetAttachment(ObjectContext objectContext, Guid attachmentUid)
        {
            // Unlike FindAttachment in DirectMessageSend, this throws instead of returning null,
            // so callers never see null.
            var attachment = new AttachmentFactory(objectContext).FindObject(attachmentUid);
            if (attachment != null)
                return attachment;
            throw new ArgumentException("Unable to Find Attachment for AttachmentUid " + attachmentUid);
        }

        private RelAttachmentGroup GetRelAttachmentGroup(ObjectContext objectContext, Guid attachmentUid, Guid attachmentGroupUid)
        {
            // The group uid fills the {0} placeholder of the filter string.
            var relAttachmentGroup = new RelAttachmentGroupFactory(objectContext).FindFirst("AttachmentGroupUid = {0}", attachmentGroupUid);
            if (relAttachmentGroup != null)
                return relAttachmentGroup;
            throw new ArgumentException("Unable to Find RelAttachmentGroup " + attachmentGroupUid + " for AttachmentUid " + attachmentUid);
        }

        private Visit GetVisit(ObjectContext objectContext, Guid visitUid)
        {
            // A visit that cannot be found throws ArgumentException rather than returning null.
            var visit = new VisitFactory(objectContext).FindObject(visitUid);
            if (visit != null)
                return visit;
            throw new ArgumentException("Unable to find Visit for VisitUid: " + visitUid);
        }

        /// <summary>
        /// Returns Guid.Empty when the attachment has no group or the group has no related list;
        /// otherwise it reads only the first related entry's VisitUid.
        /// </summary>
        private Guid GetVisitUidForAttachment(Attachment attachment)
        {
            Guid result = Guid.Empty;
            if (attachment.AttachmentGroup == null || attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup == null)
            {
                return result;
            }
            RelAttachmentGroup relAttachmentGroup = attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0];
            if (relAttachmentGroup != null)
            {
                result = relAttachmentGroup.VisitUid;
            }
            return result;
        }
    }
}
