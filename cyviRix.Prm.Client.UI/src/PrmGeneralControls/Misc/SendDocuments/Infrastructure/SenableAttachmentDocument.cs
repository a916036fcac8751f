using System;
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    /// <summary>
    /// This object is what gets passed back and forth between the invoker of the SendAttachmentDocument[s]Service and 
    /// the process that collects the user's send options and then asynchronously executes these send options
    /// </summary>
    internal class SenableAttachmentDocument : ISendableAttachmentDocument, ISendDocumentsSendable
    {
        readonly List<SendableAttachment> _sendableAttachments;

        ISendDocumentsModel _sendDocumentsModel;

        Guid _patientUid;

        /// <summary>
        /// Creates the document for the given model, or a new model if none is given
        /// </summary>
        /// <param name="sendDocumentsModel"></param>
        public SenableAttachmentDocument(ISendDocumentsModel sendDocumentsModel)
        {
            _sendableAttachments = new List<SendableAttachment>();
            // A null argument is replaced with a new SendDocumentsModel, so the model is never
            // null after construction. The setter can still assign null, which is why the getters
            // below check for it.
            _sendDocumentsModel = sendDocumentsModel ?? new SendDocumentsModel();
        }

        /// <summary>
        /// Add to the list of documents to send
        /// </summary>
        public void Add(SendableAttachment sendableAttachment)
        {
            // Null attachments are ignored silently.
            if (sendableAttachment != null) { _sendableAttachments.Add(sendableAttachment); }
        }

        /// <summary>
        /// Guid of the patient
        /// </summary>
        public Guid PatientUid
        {
            get
            {
                return _patientUid;
            }

            set
            {
                _patientUid = value;
            }
        }
        /// <summary>
        /// Set's the patient referral
        /// </summary>
        /// <param name="patientReferralUid"></param>
        public void SetPatientReferralUid(Guid patientReferralUid)
        {
            // Without audit data there is nothing to attach the referral to, so the call does
            // nothing.
            if (_sendDocumentsModel.RecordDisclosureAuditCreationData == null) { return; }
            _sendDocumentsModel.RecordDisclosureAuditCreationData.PatientReferralUid = patientReferralUid;
        }

        /// <summary>
        /// List of ISendableAttachments
        /// </summary>
        public IList<SendableAttachment> SendableAttachments
        {
            get { return _sendableAttachments; }
        }

        /// <summary>
        /// Send Docuements Model
        /// </summary>
        public ISendDocumentsModel SendDocumentsModel
        {
            get
            {
                return _sendDocumentsModel;
            }
            set
            {
                _sendDocumentsModel = value;
            }
        }

        /// <summary>
        /// Uid of the person that is receiving the documents
        /// </summary>
        public Guid RecipientUid
        {
            get
            {
                if (_sendDocumentsModel == null) { return Guid.Empty; }
                // This assumes Recipient is not null whenever the model exists.
                return _sendDocumentsModel.Recipient.RecipientUid;
            }
        }
        /// <summary>
        /// Type of the recipient
        /// </summary>
        public RecipientTypes RecipientType
        {
            get
            {
                if (_sendDocumentsModel == null) { return RecipientTypes.None; }
                return _sendDocumentsModel.Recipient.RecipientType;
            }
        }
        /// <summary>
        /// Uid of the selected DisclosureReason if any
        /// </summary>
        public Guid DisclosureReasonUid
        {
            get
            {
                if (_sendDocumentsModel != null && _sendDocumentsModel.RecordDisclosureAuditCreationData != null)
                {
                    return _sendDocumentsModel.RecordDisclosureAuditCreationData.DisclosureReasonUid;
                }
                return Guid.Empty;
            }
        }
        /// <summary>
        /// Resets the Record Disclsure Audit data
        /// </summary>
        public void ResetRecordDisclosureAuditData()
        {
            // Init clears the existing audit object in place and does not replace it.
            if (SendDocumentsModel != null && SendDocumentsModel.RecordDisclosureAuditCreationData != null)
            {
                SendDocumentsModel.RecordDisclosureAuditCreationData.Init();
            }
        }
        /// <summary>
        /// Type of send selected for the documents
        /// </summary>
        public SendType SendType
        {
            get
            {
                if (_sendDocumentsModel == null) { return SendType.None; }
                return _sendDocumentsModel.SendType;
            }
            set
            {
                if (_sendDocumentsModel != null) { _sendDocumentsModel.SendType = value; }
            }
        }
        /// <summary>
        /// If true the sent documents should be converted to a Zip file 
        /// because we are wanting to save them do disk
        /// </summary>
        public bool IsSaveAsZipFile
        {
            get
            {
                if (_sendDocumentsModel == null) { return false; }
                // A zip is built only for Save To File when SaveToFolder is false. For example,
                // SaveToFile with SaveToFolder true writes separate files.
                return
                    _sendDocumentsModel.SendType == SendType.SaveToFile &&
                    _sendDocumentsModel.SaveToFile.SaveToFolder == false;
            }
        }
    }
}
