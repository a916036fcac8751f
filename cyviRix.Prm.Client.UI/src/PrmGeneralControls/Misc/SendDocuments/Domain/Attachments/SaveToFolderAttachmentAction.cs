/*
 * Writes the selected send-document attachments as files into a chosen folder, one file per
 * attachment. SaveToFolder records the target folder and then runs every attachment through the
 * same steps: check it, look it up in the repository, prepare it through the AMR service, name it
 * and write it. Plain documents get a name built from a prefix, the patient name and a timestamp.
 * Clinical (CDA) documents keep their prepared name, gain an xml-stylesheet reference and have
 * their XSL written beside them once. Several fields carry state between calls: the current
 * folder, its unique-name tracker, the overwrite flag and the name of the attachment being
 * processed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.Data;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    /// <summary>
    /// An ISaveToFolderAttachmentAction is where the selected attachments are save to disk.
    /// </summary>
    class SaveToFolderAttachmentAction : ISaveToFolderAttachmentAction
    {
        /// <summary>
        /// Receives every error report; each report is tagged with _sendType.
        /// </summary>
        private readonly ICrossCutting crossCutting;
        /// <summary>
        /// Supplies the attachment repository and the AMR service that prepares attachment content.
        /// </summary>
        private readonly ISendDocumentsRepositories repositories;
        /// <summary>
        /// Folder used by the last SaveToFolder call; a different folder on the next call resets
        /// uniqueFileNameTracker.
        /// </summary>
        private string currentSaveToFolderPath;
        /// <summary>
        /// Hands out numbered file names for the current folder and is kept across calls, so names
        /// keep counting while the folder stays the same.
        /// </summary>
        private UniqueFileNameTracker uniqueFileNameTracker;
        /// <summary>
        /// Name of the attachment now in the loop. It is set before GetAttachmentData reads it and
        /// passes it to MakeReady, so it must be assigned first for each attachment.
        /// </summary>
        private string currentFileNameWithExtension;
        /// <summary>
        /// Copied from each SaveToFolder call; when true, existing files are replaced instead of
        /// getting a numbered name.
        /// </summary>
        private bool overwriteFileIfExists;
        private SendType _sendType = SendType.SaveToFile;

        /// <summary>
        /// Really constructs and instance of a <see cref="SaveToFolderAttachmentAction"/> object.
        /// </summary>
        /// <param name="repositories">Model objects and repositories interoperation class.</param>
        /// <param name="crossCutting">Generic logic shared between all attachment actions.</param>
        public SaveToFolderAttachmentAction(ISendDocumentsRepositories repositories, ICrossCutting crossCutting)
        {
            this.repositories = repositories;
            this.crossCutting = crossCutting;
            uniqueFileNameTracker = new UniqueFileNameTracker("dralano_");
        }


        /// <summary>
        /// Save the <paramref name="sendableAttachments"/> to the folder given by <paramref name="saveFilePath"/>.
        /// </summary>
        /// <param name="objectContext">Database state.</param>
        /// <param name="saveFilePath">Path to the folder into which the contents of all <paramref name="sendableAttachments"/> will be saved.</param>
        /// <param name="sendableAttachments">Attachments to save.</param>
        /// <param name="overwriteIfExist">Indicates if file is to be overwritten if it already exists.</param>
        /// <returns>The number of attachments that were saved.</returns>
        public int SaveToFolder(ObjectContext objectContext, string saveFilePath, IEnumerable<SendableAttachment> sendableAttachments, bool overwriteIfExist)
        {
            int sendCount = 0;
            overwriteFileIfExists = overwriteIfExist;

            // saveFilePath must not be null, because Equals is called on it. A new folder discards
            // the tracker so numbering restarts there, while repeated calls with the same folder
            // keep counting.
            if (!saveFilePath.Equals(currentSaveToFolderPath))
            {
                currentSaveToFolderPath = saveFilePath;
                uniqueFileNameTracker = new UniqueFileNameTracker("dralano_");
            }

            // Only IOException and ArgumentException become a single error with no attachment; any
            // other exception propagates. On either caught exception sendCount stays 0, even if
            // some files were already written and marked as sent.
            try
            {
                sendCount = SaveEachAttachemntToFolder(objectContext, sendableAttachments);
            }
            catch (IOException ex)
            {
                crossCutting.GenerateError(null, _sendType, "Unable to save to folder: " + ex.Message);
            }
            catch (ArgumentException ex)
            {
                crossCutting.GenerateError(null, _sendType, "Unable to save to folder: " + ex.Message);
            }


            return sendCount;
        }

        private int SaveEachAttachemntToFolder(ObjectContext objectContext, IEnumerable<SendableAttachment> sendableAttachments)
        {
            int sendCount = 0;

            List<SendableAttachment> files = sendableAttachments.ToList();
            foreach (SendableAttachment attachment in files)
            {
                // Kept in the field rather than a local because GetAttachmentData, further down
                // the call chain, reads it.
                currentFileNameWithExtension = GetFileNameWithExtension(attachment);

                if (!OkToSaveAttachmentToFile(attachment, currentFileNameWithExtension))
                {
                    continue;
                }

                // FindAttachment may return null; SaveAttachmentToFolder reports that as an error.
                Attachment foundAttachment = repositories.AttachmentRepository.FindAttachment(objectContext, attachment.AttachmentUid);
                if (SaveAttachmentToFolder(objectContext, attachment, foundAttachment))
                {
                    // Only attachments that were actually written are marked sent and counted.
                    attachment.WasSent = true;
                    sendCount++;
                }
            }

            return sendCount;
        }

        private bool SaveAttachmentToFolder(ObjectContext objectContext, SendableAttachment sendableAttachment, Attachment attachment)
        {
            if (attachment == null)
            {
                crossCutting.GenerateError(sendableAttachment, _sendType, "Unable to access attachment file.");
                return false;
            }

            // A non-empty CDA section marks a clinical document. It keeps its prepared name and
            // gets stylesheet handling instead of a patient-based name.
            if (attachment.CDASectionUid != Guid.Empty)
            {
                return SaveClinicalDocumentToFolder(objectContext, sendableAttachment, attachment);
            }

            return SaveDocumentToFolder(objectContext, sendableAttachment, attachment);
        }

        private bool SaveDocumentToFolder(ObjectContext objectContext, SendableAttachment sendableAttachment, Attachment attachment)
        {
            // Item1 is the prepared file name with its extension, Item2 the extension and Item3
            // the bytes; null means an error was already reported.
            Tuple<string, string, byte[]> attachmentData = GetAttachmentData(objectContext, sendableAttachment, attachment);
            if (attachmentData == null)
            {
                return false;
            }

            string patientName = GetPatientFullName(objectContext, sendableAttachment.PatientUid);
            // The prepared name without its extension becomes the start of the new file name.
            string prefix = GetPrefix(attachmentData.Item1);
            // DateTime.Now gives a timestamp to the second; two files named in the same second are
            // kept apart by the unique-name loop in the private SaveToFolder.
            string fileName = CreateFileName(patientName, DateTime.Now, attachmentData.Item2, prefix);
            SaveToFolder(attachmentData.Item3, currentSaveToFolderPath, fileName, attachmentData.Item2);
            return true;
        }

        public static string CreateFileName(string patientName, DateTime creationTime, string fileExtension, string prefix)
        {
            // The base name is built as the prefix, then "_" and the patient name with every
            // period and comma removed, then "_" and a 14-digit yyyyMMddHHmmss timestamp. For
            // prefix "scan" and patient "Smith, John A." the base is "scan_Smith John A_" followed
            // by the digits; FileNameHelper then combines it with the extension.
            StringBuilder builder = new StringBuilder();
            builder.Append(prefix);

            // A null or empty patient name is left out, together with its underscore.
            if (!string.IsNullOrEmpty(patientName))
            {
                builder.Append("_" + Regex.Replace(patientName, "[.,]", ""));
            }

            builder.Append("_" + creationTime.ToString("yyyyMMddHHmmss"));

            string fileName = FileNameHelper.CreateFileName(builder.ToString(), fileExtension, false);
            return fileName;
        }

        private string GetPrefix(string fileName)
        {
            // Null is returned for an empty name, or for one that Path rejects with
            // ArgumentException; Append(null) then adds nothing, so the name starts directly with
            // the underscore.
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }

            try
            {
                return Path.GetFileNameWithoutExtension(fileName);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private string GetPatientFullName(ObjectContext objectContext, Guid patientUid)
        {
            PatientFactory patientFactory = new PatientFactory(objectContext);
            Patient patient = patientFactory.FindObject(patientUid);

            // Null when no patient matches the id; otherwise the linked person's full name is
            // returned.
            if (patient == null)
            {
                return null;
            }

            return patient.Person.FullName;
        }

        private bool SaveClinicalDocumentToFolder(ObjectContext objectContext, SendableAttachment sendableAttachment, Attachment attachment)
        {
            Tuple<string, string, byte[]> attachmentData = GetAttachmentData(objectContext, sendableAttachment, attachment);
            if (attachmentData == null)
            {
                return false;
            }

            string fileNameWithExtension = attachmentData.Item1;
            string fileExtension = attachmentData.Item2;
            byte[] content = attachmentData.Item3;

            // ruleMeasure is null when the document has no usable CDA rule measure. In that case
            // the next two steps add no stylesheet and write no XSL.
            ListRuleMeasure ruleMeasure = GetListRuleMeasure(attachment);
            byte[] contentWithStylesheet = AddStylesheetHRefToXml(ruleMeasure, content);
            // The XSL is written at most once per folder; an existing file with the same name is
            // left in place.
            ExportXslOnceToFolder(ruleMeasure);
            SaveToFolder(contentWithStylesheet, currentSaveToFolderPath, fileNameWithExtension, fileExtension);
            return true;
        }

        private void SaveToFolder(byte[] content, string path, string origFileName, string fileExtension)
        {
            // In overwrite mode the file is written straight under origFileName and no unique name
            // is generated.
            if (overwriteFileIfExists)
            {
                ExportContentToFile.ExportToFile(content, path, origFileName);
                return;
            }

            // The tracker proposes a name together with the counter to pass back next time. The
            // loop keeps asking until no file with the proposed name exists in the folder.
            int counter = 1;
            Tuple<string, int> uniqueName = uniqueFileNameTracker.MakeFileNameUnique(origFileName, fileExtension, counter);
            string fileName = uniqueName.Item1;
            counter = uniqueName.Item2;

            while (ExportContentToFile.FileExists(path, fileName))
            {
                uniqueName = uniqueFileNameTracker.MakeFileNameUnique(origFileName, fileExtension, counter);
                fileName = uniqueName.Item1;
                counter = uniqueName.Item2;
            }

            ExportContentToFile.ExportToFile(content, path, fileName);
        }

        private Tuple<string, string, byte[]> GetAttachmentData(ObjectContext context, SendableAttachment sendableAttachment, Attachment attachment)
        {
            byte[] contents = repositories.AttachmentRepository.GetAttachmentContents(attachment);
            // Missing or empty contents are reported, and this attachment is skipped.
            if (contents == null || contents.Length == 0)
            {
                crossCutting.GenerateError(sendableAttachment, _sendType, "No attachment found.");
                return null;
            }

            // The current user's full name is passed to MakeReady along with the patient, the
            // current file name and the raw bytes. The returned output supplies the final name,
            // extension and bytes.
            string userFullName = PrmApplication.ApplicationContext.CurrentUser.FullName;
            IDisclosableAttachmentOutput output = repositories.AmrService.MakeReady(context, sendableAttachment.PatientUid, currentFileNameWithExtension, contents, userFullName, attachment);
            return new Tuple<string, string, byte[]>(output.FileNameWithExtension, output.FileExtension, output.AttachmentBytes);
        }

        private bool OkToSaveAttachmentToFile(SendableAttachment sendableAttachment, string fileNameWithExtension)
        {
            // Linked attachments cannot be saved until their data is imported; the message shows
            // the file name to the user.
            if (sendableAttachment.IsLinked)
            {
                string message = "The file '" + sendableAttachment.FileName + "' is linked, you must import the data first before it can be saved.";
                crossCutting.GenerateError(sendableAttachment, _sendType, message);
                return false;
            }

            if (string.IsNullOrEmpty(fileNameWithExtension))
            {
                crossCutting.GenerateError(sendableAttachment, _sendType, "Attachment cannot be saved, no file type associated with the attachment.");
                return false;
            }

            return true;
        }

        private string GetFileNameWithExtension(SendableAttachment sendableAttachment)
        {
            // Characters that are invalid in file names become '_', and the extension is appended
            // when it is missing.
            string validFileName = FileNameHelper.ReplaceInvalidCharactersInFileName(sendableAttachment.FileName, '_');
            string fileNameWithExtension = FileNameHelper.AppendExtensionIfMissing(validFileName, sendableAttachment.FileExtension);

            // The sanitized name is kept unless it came out empty while an extension is known;
            // only then is a GUID-based name with the "Attachment_" prefix generated. An empty
            // name with no extension is returned as is and later rejected by
            // OkToSaveAttachmentToFile.
            if (!string.IsNullOrEmpty(fileNameWithExtension) || string.IsNullOrEmpty(sendableAttachment.FileExtension))
            {
                return fileNameWithExtension;
            }

            return FileNameHelper.CreateFileNameWithGuid(sendableAttachment.FileExtension, "Attachment_");
        }

        private byte[] AddStylesheetHRefToXml(ListRuleMeasure lrm, byte[] bytes)
        {
            string xml = EncodingUtil.BytesToString(bytes);
            string xslFileName = CreateFileNameForXsl(lrm);
            // Without an XSL name, meaning no CDA rule measure, the original bytes are returned
            // unchanged.
            if (string.IsNullOrEmpty(xslFileName))
            {
                return bytes;
            }

            string xmlWithStylesheet = AddXmlStyleSheetToCda(xml, xslFileName);
            return EncodingUtil.StringToBytes(xmlWithStylesheet);
        }

        private ListRuleMeasure GetListRuleMeasure(Attachment attachment)
        {
            // A missing CDA section, a missing rule measure id, an unloaded rule measure or a rule
            // measure that is not a CDA document type each yield null.
            if (attachment.CDASectionUid == Guid.Empty || attachment.CDASection.RuleMeasureUid == Guid.Empty)
            {
                return null;
            }

            ListRuleMeasure ruleMeasure = attachment.CDASection.RuleMeasure;
            if (ruleMeasure == null || !ruleMeasure.IsCdaDocumentType())
            {
                return null;
            }

            return ruleMeasure;
        }

        private void ExportXslOnceToFolder(ListRuleMeasure lrm)
        {
            string xslFileName = CreateFileNameForXsl(lrm);
            if (string.IsNullOrEmpty(xslFileName))
            {
                return;
            }

            if (ExportContentToFile.FileExists(currentSaveToFolderPath, xslFileName))
            {
                return;
            }

            byte[] xslContent = GetXslContent(lrm);
            ExportContentToFile.ExportToFile(xslContent, currentSaveToFolderPath, xslFileName);
        }

        private string AddXmlStyleSheetToCda(string xml, string href)
        {
            // The xml-stylesheet instruction is added as the first node, ahead of the root
            // element. XDocument.ToString omits the declaration, so it is prepended by hand and
            // followed by a newline.
            XDocument document = XDocument.Parse(xml);
            string stylesheetData = string.Format("type='text/xsl' href='{0}'", href);
            XDeclaration declaration = new XDeclaration("1.0", "utf-8", null);
            document.Declaration = declaration;
            document.AddFirst(new XProcessingInstruction("xml-stylesheet", stylesheetData));
            return string.Concat(document.Declaration, "\n", document.ToString());
        }

        private string CreateFileNameForXsl(ListRuleMeasure lrm)
        {
            if (lrm == null)
            {
                return null;
            }

            // The same name is used for the href and for the file written to the folder, so the
            // two always match.
            return lrm.Name + ".xsl";
        }

        private byte[] GetXslContent(ListRuleMeasure lrm)
        {
            // The stylesheet text stored on the rule measure is encoded as ASCII before it is
            // written.
            byte[] xslContent = Encoding.ASCII.GetBytes(lrm.Cat1_XSL);
            return xslContent;
        }
    }
}
