/*
 * Screens attachments for faxing and turns the accepted ones into a queued fax record.
 * BuildListOfAttachmentIdsToFax passes each attachment through OkToFaxAttachment. That check
 * reports linked files and unsupported extensions through the cross-cutting error sink. Accepted
 * attachments are marked as sent, and their ids are packed into a semicolon-separated string on
 * FaxArguments. Fax then creates a fax queue object in the given ObjectContext and copies the
 * number, those parameters, the cover sheet and the message text onto it. Build must therefore run
 * before Fax, because Fax reads the Parameters that Build fills in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal class FaxAttachmentAction : IFaxAttachmentAction
    {
        public FaxAttachmentAction(ICrossCutting crossCutting)
        {
            _crossCutting = crossCutting;
        }

        /// <summary>
        /// Entries are uppercase and each is wrapped in dots, so a lookup such as ".TIF." matches
        /// only a whole entry and never the start of ".TIFF.".
        /// </summary>
        private const string SupportedFileTypes = "|.DOC.|.DOT.|.DOCX.|.PDF.|.TIF.|.TIFF.|.TXT.|.XLS.|.XLSX.|.HTM.|.HTML.|.PPT.|.PPTX.|.GIF.|.PNG.|.JPG.|.JPEG.|.RTF.|.BMP.|.PCX.|";
        private readonly ICrossCutting _crossCutting;
        private SendType _sendType = SendType.Fax;

        public bool BuildListOfAttachmentIdsToFax(IEnumerable<SendableAttachment> sendableAttachments, FaxArguments faxArguments)
        {
            var count = 0;
            var attachmentUidString = "";
            var faxList = "";

            // Where is lazy, so each attachment is checked and any error is raised as the loop
            // reaches it. WasSent is set here, at selection time, before any fax is queued.
            foreach (var sendableAttachment in sendableAttachments.Where(OkToFaxAttachment))
            {
                sendableAttachment.WasSent = true;
                count++;
                attachmentUidString += sendableAttachment.AttachmentUid + ";";
            }

            // When nothing qualifies, false is returned and faxArguments is left untouched.
            if (attachmentUidString == string.Empty || count == 0) return false;

            // This drops the trailing separator, so ids A and B give "A;B;" and then "A;B".
            attachmentUidString = attachmentUidString.Substring(0, attachmentUidString.Length - 1);

            faxArguments.Parameters = attachmentUidString;
            // faxList is never filled in this method, so Parameters2 is always set to an empty
            // string.
            faxArguments.Parameters2 = faxList;
            return true;
        }

        public void Fax(ObjectContext context, string recipient, Guid patientUid, FaxArguments faxArguments,
           MessageArguments messageArguments)
        {
            var faxUid = Guid.NewGuid();
            // The record is created and filled here, but this method does not save the context.
            var faxFactory = new FaxQueueFactory(context);
            var faxQueueObject = faxFactory.CreateObject(faxUid);

            faxQueueObject.FaxNumber = BuildFaxNumber(faxArguments);
            faxQueueObject.FaxType = "Document";
            faxQueueObject.FaxReceipientName = recipient;
            faxQueueObject.PatientUid = patientUid;
            faxQueueObject.UserUid = PrmApplication.RuntimeContext.CurrentUserGuid;

            faxQueueObject.Parameters = faxArguments.Parameters;
            faxQueueObject.Parameters2 = faxArguments.Parameters2;
            faxQueueObject.FaxCoverSheetUid = faxArguments.CoverSheetUid;

            faxQueueObject.Subject = messageArguments.Subject;
            faxQueueObject.Message = messageArguments.Message;
        }


        public bool FaxSupported(string fileExtension)
        {
            if (string.IsNullOrEmpty(fileExtension)) return false;
            
            // All dots are removed and the result is uppercased, then wrapped in dots. So "pdf"
            // and ".pdf" both become ".PDF." and match, while "tar.gz" becomes ".TARGZ." and does
            // not.
            return SupportedFileTypes.Contains("." + fileExtension.Replace(".", "").ToUpper() + ".");
        }

        public bool OkToFaxAttachment(SendableAttachment sendableAttachment)
        {
            // The linked check comes first, so a linked file with an unsupported type gets only
            // the linked message.
            if (sendableAttachment.IsLinked)
            {
                string msg = "The file '" + sendableAttachment.FileName + "' is linked, you must import the data first before it can be faxed";
                _crossCutting.GenerateError(sendableAttachment, _sendType, msg);
                return false;
            }

            if (!FaxSupported(sendableAttachment.FileExtension))
            {
                string msg;
                if (String.IsNullOrEmpty(sendableAttachment.FileExtension))
                {
                    msg = "The file '" + sendableAttachment.FileName + "' cannot be faxed - unknown file type.";
                }
                else
                {
                    msg = "The file '" + sendableAttachment.FileName + "' cannot be faxed - unsupported file type '" + sendableAttachment.FileExtension + "'";
                }
                _crossCutting.GenerateError(sendableAttachment,_sendType, msg);
                return false;
            }
            return true;
        }


        public string BuildFaxNumber(FaxArguments faxArguments)
        {
            // A non-empty configured prefix is put in front of the normalized number. A null or
            // empty prefix returns the normalized number alone.
            if (!String.IsNullOrEmpty(_crossCutting.SendDocumentsConfiguration.FaxNumberPrefix))
            {
                return _crossCutting.SendDocumentsConfiguration.FaxNumberPrefix +
                    PhoneNumberUtil.PhoneAsNumbersOnly(faxArguments.FaxNumber);
            }
            return PhoneNumberUtil.PhoneAsNumbersOnly(faxArguments.FaxNumber);
        }
    }
}
