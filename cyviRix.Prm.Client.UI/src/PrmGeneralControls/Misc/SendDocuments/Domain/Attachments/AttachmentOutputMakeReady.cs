/*
 * Prepares an attachment for sending: it stamps headers and footers through
 * AttachmentHeadersAndFooters, then passes the result through AttachmentConverter's RTF-to-PDF
 * step. Once hasBeenUpdated is set, the three properties switch from the original bytes, name and
 * extension to the updated ones. Header parameters come from a patient looked up by patientUid,
 * plus either the attachment record or a supplied printer name and visit date.
 */
#region Using Directives

using System;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Attachments;
using FrameworkBO.Util.AttachmentOutput;
using Neo.Core;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal class AttachmentOutputMakeReady
    {
        #region Fields

        private readonly byte[] originalAttachmemtBytes;
        private readonly string originalFileExtension;
        private readonly string originalFileNameWithExtension;
        private readonly Guid patientUid;

        /// <summary>
        /// Switches all three public properties from the original fields to the updated ones at
        /// once.
        /// </summary>
        private bool hasBeenUpdated;
        private byte[] updatedAttachmentBytes;
        private string updatedFileExtension;
        private string updatedFileNameWithExtension;
        #endregion

        #region Constructors

        public AttachmentOutputMakeReady(byte[] bytes, string origFileNameWithExtension, Guid patientUid)
        {
            // Only the bytes are required here; the file name is used as given.
            if (bytes == null)
                throw new ArgumentNullException("bytes", "attachment data is missing");

            originalAttachmemtBytes = bytes;
            originalFileNameWithExtension = origFileNameWithExtension;
            originalFileExtension = FileNameHelper.GetExtensionFromFileName(origFileNameWithExtension);
            this.patientUid = patientUid;
            hasBeenUpdated = false;
            updatedAttachmentBytes = null;
            updatedFileNameWithExtension = string.Empty;
        }

        #endregion

        #region Public Properties

        public byte[] AttachmentBytes
        {
            get
            {
                if (!hasBeenUpdated)
                    return originalAttachmemtBytes;
                return updatedAttachmentBytes;
            }
        }

        public string FileNameWithExtension
        {
            get
            {
                if (!hasBeenUpdated)
                    return originalFileNameWithExtension;
                return updatedFileNameWithExtension;
            }
        }

        public string FileExtension
        {
            get
            {
                if (!hasBeenUpdated)
                    return originalFileExtension;
                return updatedFileExtension;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Without a formatting template the attachment is left exactly as received: no header, no
        /// conversion, and the properties keep returning the original values.
        /// </summary>
        public void MakeReady(ObjectContext objectContext, Attachment attachment)
        {
            if (attachment.FormattingTemplateUid == Guid.Empty)
                return;
            // Headers are added first so that the converter receives the stamped bytes, which it
            // reads back through AttachmentBytes once hasBeenUpdated is true.
            AddHeaderAndFooters(objectContext, attachment);
            ConvertContentsToPdfIfRequired(AttachmentBytes);
        }

        /// <summary>
        /// This overload has no template check, so it always stamps and converts. Its header
        /// parameters are built without an attachment record.
        /// </summary>
        public void MakeReady(ObjectContext objectContext, string printedByName, NeoDate visitDate)
        {
            AddHeaderAndFooters(objectContext, printedByName, visitDate);
            ConvertContentsToPdfIfRequired(AttachmentBytes);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The converter is given the original file name rather than FileNameWithExtension, because
        /// after the header step hasBeenUpdated is already true while the updated name is still
        /// empty. Whatever name the converter reports becomes the current name, and the extension
        /// is derived again from it.
        /// </summary>
        private void ConvertContentsToPdfIfRequired(byte[] origBytes)
        {
            var attachmentConverter = new AttachmentConverter(origBytes, originalFileNameWithExtension);
            attachmentConverter.ConvertRtfToPdf();
            updatedFileNameWithExtension = attachmentConverter.FileNameWithExtension;
            updatedFileExtension = FileNameHelper.GetExtensionFromFileName(updatedFileNameWithExtension);
            updatedAttachmentBytes = attachmentConverter.AttachmentBytes;
            hasBeenUpdated = true;
        }

        private void AddHeaderAndFooters(ObjectContext objectContext, Attachment attachment)
        {
            var patientFactory = new PatientFactory(objectContext);
            Patient patient = patientFactory.FindObject(patientUid);

            var attachmentHeadersAndFooters =
                new AttachmentHeadersAndFooters(AttachmentBytes, FileNameWithExtension);
            // The current user's full name is passed as the person printing the document.
            var parameters = AttachmentPrintParameters.Create(attachment, patient, PrmApplication.ApplicationContext.CurrentUser.FullName);
            attachmentHeadersAndFooters.AddHeadersAndFootersIfMissing(parameters);
            updatedAttachmentBytes = attachmentHeadersAndFooters.AttachmentBytes;
            // Only the bytes are updated here. Until conversion sets them, FileNameWithExtension
            // returns an empty string and FileExtension null, which is why both MakeReady
            // overloads follow this with ConvertContentsToPdfIfRequired.
            hasBeenUpdated = true;
        }

        private void AddHeaderAndFooters(ObjectContext objectContext, string printedByName, NeoDate visitDate)
        {
            var patientFactory = new PatientFactory(objectContext);
            Patient patient = patientFactory.FindObject(patientUid);

            var attchmentHeadersAndFooters = new AttachmentHeadersAndFooters(
                AttachmentBytes, FileNameWithExtension);
            var parameters =
                AttachmentPrintParameters.CreateWithoutAttachment(patient, printedByName, visitDate);
            attchmentHeadersAndFooters.AddHeadersAndFootersIfMissing(parameters);
            updatedAttachmentBytes = attchmentHeadersAndFooters.AttachmentBytes;
            // Same ordering rule as the attachment overload: only the bytes are current until
            // conversion runs.
            hasBeenUpdated = true;
        }

        #endregion
    }
}
