/*
 * Sends the selected attachments in one secure email through a Protected Trust gateway. Send first
 * checks for a recipient, then loads and validates the gateway credentials from the integration
 * partner record. It picks the sender address, splits the recipient list and builds a map from
 * attachment names to bytes, converting RTF files to PDF when the send type asks for PDF. The
 * message is handed to a task on the server; a failure at any step is reported once through the
 * cross-cutting object, and on success every attachment is marked sent.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.SecureEmail;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;
using System.IO;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    /// <summary>
    /// A ISecureMessageAttachmentAction facilitates sending attachments via a secure message.
    /// </summary>
    public class SecureMessageAttachmentAction : ISecureMessageAttachmentAction
    {
        private readonly ICrossCutting _crossCutting;
        private readonly ISendDocumentsRepositories _repositories;        
        /// <summary>
        /// Reads the stored content of each attachment; it is public and can be replaced after
        /// construction.
        /// </summary>
        public AttachmentUtility AttachmentUtil;
        /// <summary>
        /// Tags every error this class reports.
        /// </summary>
        private readonly SendType _sendType = SendType.SecureMail;

        /// <summary>
        /// Constructs an instance of a <see cref="SecureMessageAttachmentAction"/> object.
        /// </summary>
        /// <param name="crossCutting">Generic logic shared between all attachment actions.</param>
        /// <param name="repositories">Model objects and repositories interoperation class.</param>
        public SecureMessageAttachmentAction(ICrossCutting crossCutting, ISendDocumentsRepositories repositories)
        {
            _crossCutting = crossCutting;
            _repositories = repositories;

            AttachmentUtil = new AttachmentUtility();
        }

        /// <summary>
        /// Passed to the PDF formatter when RTF attachments are converted, so it should be set
        /// before a SecureMailPdf send.
        /// </summary>
        public NameValueCollection HeaderAndFooterData { get; set; }

        /// <summary>
        /// Sends the currently selected attachments via secure message.
        /// </summary>
        /// <exception cref="Exception">Throws an exception when there's an error thrown in the repositories layer.</exception>
        /// <param name="context">Database state.</param>
        public bool Send(ObjectContext context, ISendableAttachmentDocument attachmentDocument)
        {
            bool success = false;

            // Holds the message of the first failure and is reported as the error text when
            // success stays false.
            string exception = "";

            // The null-conditional check treats a missing message the same as a blank recipient.
            if (string.IsNullOrWhiteSpace(attachmentDocument.SendDocumentsModel.Message?.EmailTo))
            {
                exception = "No email recipient specified.";
            }
            else
            {

                ProtectedTrustCredentials credentials = GetCredentials(context, out exception);

                // Both conditions are needed because GetCredentials still returns an object when a
                // required field is blank; only the message reveals that case.
                if (credentials != null && string.IsNullOrWhiteSpace(exception))
                {
                    string from = GetCurrentUserEmail(context);

                    List<string> toList = GetEmailList(attachmentDocument.SendDocumentsModel.Message.EmailTo);
                    Dictionary<string, byte[]> attachments;
                    // Only SecureMailPdf converts RTF to PDF; other send types attach files as
                    // stored.
                    if (attachmentDocument.SendType == SendType.SecureMailPdf)
                    {
                        attachments = BuildPdfAttachments(context, attachmentDocument);
                    }
                    else
                    {
                        attachments = BuildAttachments(context, attachmentDocument);
                    }

                    success = SendMessage(
                        toList,
                        from,
                        attachmentDocument.SendDocumentsModel.Message?.Subject,
                        attachmentDocument.SendDocumentsModel.Message?.Message,
                        attachments,
                        credentials,
                        out exception);
                }
            }

            // One error with no attachment covers every failure. On success, every attachment in
            // the document is marked sent.
            if (!success)
            {
                _crossCutting.GenerateError(null, _sendType, exception);
            }
            else
            {
                foreach (var sendableAttachment in attachmentDocument.SendableAttachments)
                {
                    sendableAttachment.WasSent = true;
                }
            }

            return success;
        }

        //verify if integration partner exists and if mandatory elements are filled.
        public virtual ProtectedTrustCredentials GetCredentials(ObjectContext context, out string ex)
        {

            ProtectedTrustCredentials credentials = null;
            ex = "";
            // The partner record is reloaded from the database on every call. An inactive partner
            // yields null credentials and a message.
            ListIntegrationPartner listIntegrationPartner = GetProtectedTrustPartner(context);

            if (!listIntegrationPartner.Inactive)
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(ProtectedTrustCredentials));
                using (var reader = new StringReader(listIntegrationPartner.AdditionalOutboundXML))
                {
                    // AdditionalOutboundXML is deserialized, then Url, Username and Password are
                    // checked in that order, and the first blank one sets the message. The
                    // credentials are returned even then; Port is not checked.
                    credentials = (ProtectedTrustCredentials)xmlSerializer.Deserialize(reader);
                    if (credentials == null)
                    {
                        ex = "No credentials or connection information for Protected Trust Integration Partner.";
                    }
                    else if (string.IsNullOrWhiteSpace(credentials.Url))
                    {
                        ex = "Protected Trust gateway URL not set.";
                    }
                    else if (string.IsNullOrWhiteSpace(credentials.Username))
                    {
                        ex = "Protected Trust username not set.";
                    }
                    else if (string.IsNullOrWhiteSpace(credentials.Password))
                    {
                        ex = "Protected Trust password not set.";
                    }
                }
            }
            else
            {
                ex = "Protected Trust Integration Partner is inactive.";
            }

            return credentials;
        }

        /// <summary>
        /// Using the SendableAttachments in the provided document, return a dictionary of the attachment names and the binary data to attach to the message
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<string, byte[]> BuildAttachments(ObjectContext context, ISendableAttachmentDocument attachmentDocument)
        {
            // Attachments the repository cannot find are skipped without an error. Names go
            // through ProcessFileName and are made unique, because Dictionary.Add throws on a
            // duplicate key.
            var returnAttachmentDict = new Dictionary<string, byte[]>();
            foreach (var sendableAttachment in attachmentDocument.SendableAttachments)
            {
                var attachment = _repositories.AttachmentRepository.FindAttachment(context, sendableAttachment.AttachmentUid);

                if (attachment != null)
                {
                    returnAttachmentDict.Add(
                    UniqueAttachmentName(returnAttachmentDict, ProcessFileName(sendableAttachment.FileName, sendableAttachment.FileExtension)),
                    AttachmentUtil.GetAttachmentContent(attachment, context));
                }
            }

            return returnAttachmentDict;
        }

        public virtual Dictionary<string, byte[]> BuildPdfAttachments(ObjectContext context, ISendableAttachmentDocument attachmentDocument)
        {
            var returnAttachmentDict = new Dictionary<string, byte[]>();
            foreach (var sendableAttachment in attachmentDocument.SendableAttachments)
            {
                var attachment = _repositories.AttachmentRepository.FindAttachment(context, sendableAttachment.AttachmentUid);

                if (attachment != null)
                {
                    var attachmentContent = AttachmentUtil.GetAttachmentContent(attachment, context);

                    // Only .rtf files, in any letter case, are converted; all other types are
                    // attached as stored.
                    if (sendableAttachment.FileExtension.Equals(".rtf", StringComparison.OrdinalIgnoreCase))
                    {
                        // The form is invisible, with zero opacity and no taskbar entry, but it is
                        // shown because the text control must be displayed to save as PDF.
                        // Disposing the form at the end of the using block removes it.
                        using (var form = new PrmForm())
                        {
                            var textControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>();

                            form.ShowInTaskbar = false;
                            form.AllowTransparency = true;
                            form.Opacity = 0;
                            form.Controls.Add((Control)(object)textControl);
                            form.Show();
                            form.Update();

                            //text control needs to be shown for saving to pdf work
                            var rtfCopy = EncodingUtil.BytesToString(attachmentContent);
                            textControl.Load(rtfCopy, TXTextControl.StringStreamType.RichTextFormat);

                            //Format pdf
                            using (var formatter = global::FrameworkBO.Util.AttachmentOutput.AttachmentFormatterFactory._CreateForNonPdf(this.HeaderAndFooterData, textControl, true))
                            {
                                formatter.RemoveEmptyPages();
                                formatter.ClearInteractiveFields();
                                formatter.AddDisclosureHeaderAndFooter();
                            }

                            // attachmentContent is replaced by the PDF bytes.
                            textControl.Save(out attachmentContent, TXTextControl.BinaryStreamType.AdobePDF);
                        }

                        // ".pdf" is appended to the name, so "letter.rtf" becomes
                        // "letter.rtf.pdf".
                        returnAttachmentDict.Add(
                        UniqueAttachmentName(returnAttachmentDict, ProcessToPdfFileName(sendableAttachment.FileName, sendableAttachment.FileExtension)),
                        attachmentContent);

                    }
                    else
                    {
                        returnAttachmentDict.Add(
                        UniqueAttachmentName(returnAttachmentDict, ProcessFileName(sendableAttachment.FileName, sendableAttachment.FileExtension)),
                        AttachmentUtil.GetAttachmentContent(attachment, context));
                    }
                }
            }

            return returnAttachmentDict;
        }

        public virtual ListIntegrationPartner GetProtectedTrustPartner(ObjectContext context)
        {
            // ForceReload makes sure the inactive flag and the stored credentials are read fresh.
            return context.GetObjectFromTable<ListIntegrationPartner>(
                SystemGuid.ListIntegrationPartnerProtectedTrustUid,
                ObjectContext.LoadRules.ForceReload);
        }

        public virtual string GetCurrentUserEmail(ObjectContext context)
        {
            // Returns "" when no person is found. Otherwise the first non-blank of Email1 and
            // Email2 is returned, falling back to EmailDirect, which may itself be blank.
            var returnEmail = "";
            // CurrentUserUid should base on User's UID (not on user's person UID)
            var person = FindPerson(context, PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid);

            if (person != null)
            {
                if (!string.IsNullOrWhiteSpace(person.Email1))
                {
                    returnEmail = person.Email1;
                }
                else if (!string.IsNullOrWhiteSpace(person.Email2))
                {
                    returnEmail = person.Email2;
                }
                else
                {
                    returnEmail = person.EmailDirect;
                }
            }

            return returnEmail;
        }

        public virtual List<string> GetEmailList(string emailString)
        {
            var emailList = new List<string>();

            // Semicolons take priority over commas: when both appear, only semicolons split, so
            // "a;b,c" gives "a" and "b,c". emailString must not be null; Send guards this with its
            // blank-recipient check.
            if (emailString.Contains(';'))
            {
                emailList = emailString.Split(';').ToList();
            }
            else if (emailString.Contains(','))
            {
                emailList = emailString.Split(',').ToList();
            }
            else
            {
                emailList.Add(emailString);
            }

            // Blank entries are dropped and the rest trimmed, so "a; ;b " becomes "a" and "b".
            emailList = emailList.Where(email => !string.IsNullOrWhiteSpace(email))
                                         .Select(email => email.Trim())
                                         .ToList();

            return emailList;
        }

        public virtual Person FindPerson(ObjectContext context, Guid patientUid)
        {
            var personFactory = new PersonFactory(context);
            // May return null; GetCurrentUserEmail handles that.
            var person = personFactory.FindObject(patientUid);

            return person;
        }

        public virtual bool SendMessage(List<string> to, string from, string subject, string body, Dictionary<string, byte[]> attachments, ProtectedTrustCredentials credentials, out string exception)
        {
            exception = "";
            bool success = true;

            try
            {
                // Runs the named SendMessage method of MailMessageHandler on the application
                // server. The arguments are passed positionally: recipients, sender, subject,
                // body, attachments, then url, username, password and port. Any exception turns
                // into the message and false; otherwise the result is true.
                SyncTaskManagerClient.StartSyncTaskWithMethod<MailMessageHandler>(PrmApplication.RuntimeContext.Server,
                    typeof(MailMessageHandler),
                    "SendMessage",
                    new object[] { to, from, subject, body, attachments, credentials.Url, credentials.Username, credentials.Password, credentials.Port });

            }
            catch (Exception ex)
            {
                exception = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// When two attachments produce the same file name, a numbered suffix keeps each name
        /// unique, e.g. "scan.pdf" then "scan (1).pdf".
        /// </summary>
        private static string UniqueAttachmentName(Dictionary<string, byte[]> attachments, string attachmentName)
        {
            var baseName = attachmentName;
            int suffix = 1;
            while (attachments.ContainsKey(attachmentName))
            {
                // The name is rebuilt from baseName each time so suffixes do not pile up:
                // "scan.pdf" tries "scan (1).pdf", then "scan (2).pdf".
                attachmentName = Path.GetFileNameWithoutExtension(baseName) + " (" + suffix++ + ")" + Path.GetExtension(baseName);
            }
            return attachmentName;
        }

        public string ProcessFileName(string fileName, string extension)
        {
            // Leading and trailing dots and spaces are trimmed from the extension. "report" with
            // ".docx" becomes "report.docx", while "report.docx" stays as it is.
            var justExtension = extension.Trim('.', ' ');

            if (!fileName.EndsWith(justExtension))
            {
                return fileName + "." + justExtension;
            }

            return fileName;
        }

        public string ProcessToPdfFileName(string fileName, string extension)
        {
            // The extension passed in is ignored and ".pdf" is always used; a name that already
            // ends in ".pdf" is returned unchanged.
            var justExtension = ".pdf";

            if (!fileName.EndsWith(justExtension))
            {
                return fileName + justExtension;
            }

            return fileName;
        }
    }
}
