/*
 * Copies a clinical message's content onto a DirectMailMessage: its subject, its plain-text body
 * and each attachment. A zip file attachment is unpacked so that each contained file becomes its
 * own attachment. Other file attachments pass a document type check and are then base64-decoded,
 * and embedded CDA clinical documents are serialized back to XML bytes. Files named .txt have
 * their line endings normalized to the platform newline before decoding. A missing attachment list
 * or an unknown item type is traced as an error rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Neo.Core;
using FrameworkBO.Util;
using FrameworkBO.Util.DirectMail;
using cyviRix.Framework.Util;
using SS = Surescripts.Net2Net;
using System.Xml.Linq;
using cyviRix.Framework.DirectMail.Helpers;
using cyviRix.Framework.Xml;

namespace cyviRix.Framework.DirectMail.Surescripts.Extractor
{
    public class Net2NetClinicalMessageExtractor
    {
        /// <summary>
        /// Trace channel shared by the attachment steps for information and error entries.
        /// </summary>
        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

        /// <summary>
        /// Each step reads the clinical message independently; body text is added before any
        /// attachments.
        /// </summary>
        public void Extract(ObjectContext objectContext, DirectMailMessage directMailMessage, SS.ClinicalMessageType clinicalMessage)
        {
            GetSubject(directMailMessage, clinicalMessage);
            GetBodyText(directMailMessage, clinicalMessage);
            GetDocumentData(directMailMessage, clinicalMessage);
            GetAttachments(directMailMessage, clinicalMessage);
        }

        private void GetSubject(DirectMailMessage directMailMessage, SS.ClinicalMessageType clinicalMessage)
        {
            directMailMessage.Subject = clinicalMessage.Subject;
        }

        private void GetBodyText(DirectMailMessage directMailMessage, SS.ClinicalMessageType clinicalMessage)
        {
            // Without a Document there is no body text, and the message body is left as it was.
            if (clinicalMessage.Document == null)
                return;

            string bodyText = clinicalMessage.Document.PlainText;
            // Null or empty text adds no body part.
            if (string.IsNullOrEmpty(bodyText))
                return;
            directMailMessage.AddBodyData(bodyText, "text/plain");
        }

        private void GetDocumentData(DirectMailMessage directMailMessage, SS.ClinicalMessageType clinicalMessage)
        {
            var documentData = clinicalMessage.DocumentData;
        }

        private void GetAttachments(DirectMailMessage directMailMessage, SS.ClinicalMessageType clinicalMessage)
        {
            // A null attachment list is traced as an error and ends processing; an empty list
            // simply loops zero times.
            if (clinicalMessage.Attachment == null)
            {
                traceDirectMessage.TraceError("GetAttachments - No attachment in received ClinicalMessage");
                return;
            }

            foreach (SS.AttachmentType attachment in clinicalMessage.Attachment)
            {
                // Only FileType items can be unzipped; a CDA item goes straight to
                // CreateAttachmentData.
                SS.FileType fileType = attachment.Item as SS.FileType;
                if (fileType != null && MimeTypeMapping.IsZipFile(fileType.DocumentType))
                {
                    List<DirectMailMessage.AttachmentData> attachments = CreateAttachmentsFromZipFile(Convert.FromBase64String(fileType.DocumentData));
                    // If the zip yields no files, control falls through and the zip itself is
                    // added through CreateAttachmentData, subject to the document type check.
                    if (attachments.Count > 0)
                    {
                        foreach (DirectMailMessage.AttachmentData zippedFiles in attachments)
                        {
                            directMailMessage.AddAttachment(zippedFiles);
                        }
                        // Skips adding the original zip, so its unpacked files replace it.
                        continue;
                    }
                }

                DirectMailMessage.AttachmentData attachmentData = CreateAttachmentData(attachment);
                // Null means the item was unsupported or of unknown type, so it is dropped.
                if (attachmentData != null)
                    directMailMessage.AddAttachment(attachmentData);
            }
        }
        private List<DirectMailMessage.AttachmentData> CreateAttachmentsFromZipFile(byte[] content)
        {
            List<DirectMailMessage.AttachmentData> dataList = new List<DirectMailMessage.AttachmentData>();

            List<ZipFileExtractor.ExtractedDocument> zipFiles = new ZipFileExtractor(treatXmlFileAsText: true, treatTextAsDocumentType: false, unzipEmbeddedZipFiles:true).Extract(content);

            // An empty result gives an empty list, which GetAttachments takes as a signal to keep
            // the zip as a single attachment.
            if (zipFiles.Count == 0)
                return dataList;

            foreach (ZipFileExtractor.ExtractedDocument fileContent in zipFiles)
            {
                // Entries with null Content are built from their Document string encoded as UTF-8;
                // otherwise the raw bytes are used as they are.
                DirectMailMessage.AttachmentData att = new DirectMailMessage.AttachmentData
                    {
                        FileName = fileContent.FileName,
                        Content = fileContent.Content != null ? fileContent.Content : System.Text.Encoding.UTF8.GetBytes(fileContent.Document),
                        ContentType = fileContent.ContentType
                    };
                
                traceDirectMessage.TraceInformation("CreateAttachmentsFromZipFile DocumentName " + att.FileName + " " + att.ContentType);
                dataList.Add(att);
            }

            return dataList;
        }

        private DirectMailMessage.AttachmentData CreateAttachmentData(SS.AttachmentType attachment)
        {
            // The switch dispatches on the item's runtime type; a null item matches no type case
            // and falls to default.
            switch (attachment.Item)
            {
                case SS.FileType ft:
                    return CreateAttachmentDataFromFileType(ft, attachment);
                case SS.POCD_MT000040ClinicalDocument cda:
                    return CreateAttachmentDataFromClinicalDocument(cda, attachment);
                default:
                    traceDirectMessage.TraceError("CreateAttachmentData Unable to get process attachment item type.");
                    return null;
            }
        }

        private DirectMailMessage.AttachmentData CreateAttachmentDataFromFileType(SS.FileType ft, SS.AttachmentType attachment)
        {
            // Documents that DocumentTypeChecker says to ignore yield null, so the attachment is
            // dropped.
            if (!IsDocumentTypeSupported(ft.DocumentType, attachment.DocumentName))
                return null;

            // Line endings are normalized on the base64 string before it is decoded into Content.
            string documentData = ReplaceLineFeedWithNewLineInTextFiles(ft.DocumentData, attachment.DocumentName);

            // A missing or empty DocumentType falls back to application/unknown.
            DirectMailMessage.AttachmentData attData = new DirectMailMessage.AttachmentData
            {
                FileName = attachment.DocumentName,
                Content = Convert.FromBase64String(documentData),
                ContentType = !string.IsNullOrEmpty(ft.DocumentType) ? ft.DocumentType : "application/unknown"
            };

            traceDirectMessage.TraceInformation("CreateAttachmentDataFromFileType DocumentName {0} {1}", attachment.DocumentName, attData.ContentType);
            return attData;
        }

        private string ReplaceLineFeedWithNewLineInTextFiles(string documentData, string fileName)
        {
            // Without a file name the extension can't be tested, so the data is returned
            // unchanged.
            if (string.IsNullOrEmpty(fileName))
                return documentData;

            string extension = Path.GetExtension(fileName);
            // Only a .txt extension qualifies, in any letter case: report.TXT is normalized, while
            // report.csv and a name with no extension are not.
            if (string.IsNullOrEmpty(extension) || string.Compare(".txt", extension, StringComparison.OrdinalIgnoreCase) != 0)
                return documentData;

            string document = Base64Tools.Base64Decode(documentData);
            // Converting CRLF to LF first, then LF to Environment.NewLine, keeps existing CRLF
            // pairs from doubling; for example "a\r\nb\nc" becomes "a\nb\nc", then "a\r\nb\r\nc"
            // where NewLine is CRLF.
            if (document != null)
                document = document.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            return Base64Tools.Base64Encode(document);
        }

        private DirectMailMessage.AttachmentData CreateAttachmentDataFromClinicalDocument(SS.POCD_MT000040ClinicalDocument clinicalDocument, SS.AttachmentType attachment)
        {
            if (clinicalDocument == null)
                return null;

            // The typed CDA object is serialized to an XElement, and its text form is stored as
            // UTF-8 bytes with content type application/xml.
            XElement clinicalDocumentRoot = GetClinicalDocumentFromAttachment(clinicalDocument);

            DirectMailMessage.AttachmentData attData = new DirectMailMessage.AttachmentData
            {
                FileName = attachment.DocumentName,
                Content = System.Text.Encoding.UTF8.GetBytes(clinicalDocumentRoot.ToString()),
                ContentType = "application/xml"
            };

            traceDirectMessage.TraceInformation("CreateAttachmentDataFromClinicalDocument DocumentName {0}", attachment.DocumentName);
            return attData;
        }

        private XElement GetClinicalDocumentFromAttachment(SS.POCD_MT000040ClinicalDocument clinicalDocument)
        {
            XElement dataBlockNode = XElementObjectSerializer.ToXElement(clinicalDocument);
            return dataBlockNode;
        }

        private bool IsDocumentTypeSupported(string documentType, string documentName)
        {
            // Inverts IgnoreDocument, so true means the attachment is kept.
            return !new DocumentTypeChecker().IgnoreDocument(documentType, documentName);
        }
    }
}
