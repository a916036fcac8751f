/*
 * Turns a direct mail message's attachments into Net2Net AttachmentType entries and records each
 * one's raw form in RawAttachments. For every attachment with content, a structured document
 * recognized as a CDA type is kept as UTF-8 text with a null Item; documents the checker classes
 * as C-CDA must first pass schema validation. Everything else becomes a FileType carrying the
 * content type and Base64 data. RawAttachments belongs to the instance and grows in attachment
 * order with each CreateAttachmentTypes call, so callers read it after generating the types.
 * Validation failures are written to an ErrorReport object instead of being thrown.
 */
using FrameworkBO.Util;
using FrameworkBO.Util.DirectMail;
using Neo.Core;
using cyviRix.Framework.ClinicalDocument;
using cyviRix.Prm.BusinessObject;
using Surescripts.Net2Net;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
    public class Net2NetAttachments
    {
        private ObjectContext objectContext;
        /// <summary>
        /// Filled by AddRawAttachment as a side effect of CreateAttachmentTypes and never cleared,
        /// so reusing an instance keeps entries from earlier messages.
        /// </summary>
        private readonly List<Net2NetAttachmentsData> rawAttachments;

        public Net2NetAttachments(ObjectContext objectContext)
        {
            this.objectContext = objectContext;
            this.rawAttachments = new List<Net2NetAttachmentsData>();
        }

        public List<Net2NetAttachmentsData> RawAttachments
        {
            get
            {
                return this.rawAttachments;
            }
        }

        public IEnumerable<AttachmentType> CreateAttachmentTypes(DirectMailMessage directMailMessage)
        {
            List<AttachmentType> attachmentTypes = new List<AttachmentType>();
            foreach (var attachmentData in directMailMessage.Attachments)
            {
                // Attachments with null content are skipped and produce neither an AttachmentType
                // nor a raw entry.
                if (attachmentData.Content != null)
                {
                    AttachmentType attachmentType = CreateAttachmentType(attachmentData);
                    if (attachmentType != null)
                    {
                        attachmentTypes.Add(attachmentType);
                    }
                }
            }

            return attachmentTypes;
        }

        private AttachmentType CreateAttachmentType(DirectMailMessage.AttachmentData attachmentData)
        {
            var attachmentType = new AttachmentType
            {
                DocumentName = attachmentData.FileName,
                Item = GetAttachmentData(attachmentData)
            };
            return attachmentType;
        }

        private object GetAttachmentData(DirectMailMessage.AttachmentData attachmentData)
        {
            Tuple<string, bool> structuredData = GetAttachmentAsStructuredDocument(attachmentData);
            if (structuredData != null && !String.IsNullOrEmpty(structuredData.Item1))
            {
                // Item2 is true only for documents the checker classes as C-CDA, so those must
                // pass schema validation while C32 documents are accepted without it. A failed
                // validation falls through to the Base64 FileType path.
                bool isValid = !structuredData.Item2 || DoesCdaValidate(structuredData.Item1);
                if (isValid)
                {
                    return GetStructuredDocument(attachmentData);
                }
            }
            return CreateFileTypeData(attachmentData);
        }

        private bool DoesCdaValidate(string cda)
        {
            var validateXml = new ValidateXml();
            // A relative path, resolved against the process's current directory at run time.
            var schemaFilePath = @".\Schema\cdar2c32\infrastructure\cda\C32_CDA.xsd";
            bool isValid = validateXml.Validate(cda, schemaFilePath, "urn:hl7-org:v3");
            if (isValid)
            {
                return true;
            }

            ReportCdaValidationError(validateXml, cda);
            return false;
        }

        /// <summary>
        /// Returns null, so the AttachmentType for a structured document has no Item. The
        /// document's text reaches the caller only through RawAttachments, flagged as CDA.
        /// </summary>
        private object GetStructuredDocument(DirectMailMessage.AttachmentData attachmentData)
        {
            AddRawAttachment(true, attachmentData.FileName, GetContentAsString(attachmentData.Content));
            return null;
        }

        private void ReportCdaValidationError(ValidateXml validateXml, string xml)
        {
            // The seed text is never empty, so every validator message is preceded by a blank
            // line; errors A and B give the header, a blank line, A, a blank line, B.
            var error = "CDA Validation Error";
            foreach (string message in validateXml.Errors)
            {
                if (!String.IsNullOrEmpty(error))
                {
                    error += Environment.NewLine + Environment.NewLine;
                }
                error += message;
            }

            // Any exception while building the report, including while reading the entry
            // assembly's version, is logged and swallowed. The validation failure still falls back
            // to the FileType path.
            try
            {
                var errorReport = new ErrorReportFactory(objectContext).CreateObject();
                errorReport.ComputerName = Environment.MachineName;
                errorReport.Message = error;
                errorReport.Text = xml;
                errorReport.Version = Assembly.GetEntryAssembly().GetName().Version.ToString();
                errorReport.Notes = "CDA Validation Error";
            }
            catch (Exception ex)
            {
                Framework.Util.Logging.LogException("Exception in ErrorReport Creation (CDA Validation Error) ", ex);
            }
        }

        private FileType CreateFileTypeData(DirectMailMessage.AttachmentData attachmentData)
        {
            // The content is Base64 encoded here for the raw entry and again for DocumentData, and
            // both strings are identical.
            AddRawAttachment(false, attachmentData.FileName, GetContentAsBase64String(attachmentData.Content));
            var fileType = new FileType
            {
                DocumentType = attachmentData.ContentType,
                DocumentData = GetContentAsBase64String(attachmentData.Content)
            };
            return fileType;
        }

        private Tuple<string, bool> GetAttachmentAsStructuredDocument(DirectMailMessage.AttachmentData attachmentData)
        {
            // Returns (null, false) for anything not usable as CDA. Otherwise Item1 is the UTF-8
            // text and Item2 says whether schema validation is required.
            bool isInvalidContent = (!attachmentData.IsStructuredDocument || attachmentData.Content == null);
            if (isInvalidContent)
            {
                return new Tuple<string, bool>(null, false);
            }
            string structuredDocument = GetContentAsString(attachmentData.Content);
            Tuple<bool, bool> cdaTypeDocument = IsCdaTypeDocument(structuredDocument);
            if (!cdaTypeDocument.Item1)
            {
                return new Tuple<string, bool>(null, false);
            }
            return new Tuple<string, bool>(structuredDocument, cdaTypeDocument.Item2);
        }

        private Tuple<bool, bool> IsCdaTypeDocument(string structuredDocument)
        {
            if (String.IsNullOrEmpty(structuredDocument))
            {
                return new Tuple<bool, bool>(false, false);
            }

            var documentChecker = new ClinicalDocumentTypeChecker(structuredDocument);
            // C-CDA is tested before C32, so a document that both checks accept is treated as
            // needing validation.
            if (documentChecker.IsCcdaCCdDocument())
            {
                return new Tuple<bool, bool>(true, true);
            }
            if (documentChecker.IsC32CcdDocument())
            {
                return new Tuple<bool, bool>(true, false);
            }
            return new Tuple<bool, bool>(false, false);
        }

        private void AddRawAttachment(bool isCda, string documentName, string rawAttachment)
        {
            var messageData = new Net2NetAttachmentsData
            {
                IsCdaTypeDocument = isCda,
                DocumentName = documentName,
                RawAttachment = rawAttachment
            };
            this.rawAttachments.Add(messageData);
        }

        private static string GetContentAsString(byte[] bytes)
        {
            return Encoding.UTF8.GetString(bytes);
        }

        private static string GetContentAsBase64String(byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }

        public class Net2NetAttachmentsData
        {
            public bool IsCdaTypeDocument { get; set; }
            public string DocumentName { get; set; }
            public string RawAttachment { get; set; }
        }

    }
}
