/*
 * Collects selected attachments into a password-protected compressed file on disk.
 * GetListOfFilesToCompress screens each attachment: it must not be linked and must have a usable
 * file name. The loop then loads the attachment record and builds an in-memory file from it.
 * Ordinary attachments are prepared through AmrService.MakeReady. An attachment whose CDA section
 * points to a CDA-type rule measure is written as XML with an xml-stylesheet instruction, and a
 * companion .xsl file is added once per rule measure. SaveToFile hands the list to
 * CompressMemoryFileToDisk and reports IO and argument errors. The field fileNameWithExtension
 * carries the current attachment's name between the helpers, so they rely on the loop's call
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using System.Xml.Linq;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    internal class SaveToFileAttachmentAction : ISaveToFileAttachmentAction
    {
        readonly ICrossCutting crossCutting;
        private readonly SendType _sendType = SendType.SaveToFile;
        /// <summary>
        /// This records the rule measures whose stylesheet is already in the output. Entries are
        /// never removed, so across SaveToFile calls on one instance each measure's stylesheet is
        /// added at most once.
        /// </summary>
        private readonly Dictionary<Guid, string> lrmDocumentTypeDictionary;
        private readonly ISendDocumentsRepositories repositories;
        /// <summary>
        /// This holds the name of the attachment being processed. OkToSaveAttachmentToFile sets it,
        /// and AddCdaTypeAttachment and GetAttachmentData read it.
        /// </summary>
        private string fileNameWithExtension;

        #region Constructor

        public SaveToFileAttachmentAction(ISendDocumentsRepositories repositories, ICrossCutting crossCutting)
        {
            this.repositories = repositories;
            this.crossCutting = crossCutting;
            lrmDocumentTypeDictionary = new Dictionary<Guid, string>();
        }

        #endregion

        #region ISaveToFileAttachmentAction

        /// <summary>
        /// Save the selected attachments to a password protected zipped file.
        /// </summary>
        /// <returns>The number of attachments that were written to the file.</returns>
        public int SaveToFile(ObjectContext context, string saveFilePath, string password,
            IEnumerable<SendableAttachment> sendableAttachments)
        {
            var attachmentsWrittenToFile = 0;
            
            var filesToCompress = GetListOfFilesToCompress(context, sendableAttachments);
            
            // If nothing qualifies, no file is written and 0 is returned. Each skipped attachment
            // has already raised its own error.
            if (filesToCompress.Count <= 0) return 0;
            
            try
            {
                CompressMemoryFileToDisk compressFileToDisk = new CompressMemoryFileToDisk();
                attachmentsWrittenToFile = compressFileToDisk.CompressFilesOnDisk(saveFilePath, password,
                    filesToCompress, "Attachment_");
            }
            catch (IOException ex)
            {
                // The failure is not tied to one attachment, so null is passed. WasSent flags set
                // while the list was built stay true, and 0 is returned.
                crossCutting.GenerateError(null, _sendType, "Unable to save to file: " + ex.Message);
            }
            catch (ArgumentException ex)
            {
                crossCutting.GenerateError(null, _sendType, "Unable to save to file: " + ex.Message);
            }

            return attachmentsWrittenToFile;
        }

        #endregion

        #region Helper Methods

        private IList<ICompressableMemoryFile> GetListOfFilesToCompress(ObjectContext context, IEnumerable<SendableAttachment> sendableAttachments)
        {
            IList<ICompressableMemoryFile> filesToCompress = new List<ICompressableMemoryFile>();
            
            // ToList enumerates the incoming sequence once, before any WasSent flag is changed.
            foreach (var sendableAttachment in sendableAttachments.ToList())
            {
                // The name is reset so a linked attachment, which returns before the name is set,
                // cannot inherit the previous attachment's name.
                fileNameWithExtension = String.Empty;

                if (!OkToSaveAttachmentToFile(sendableAttachment)) continue;

                var attachment = repositories.AttachmentRepository.FindAttachment(context, sendableAttachment.AttachmentUid);
                // WasSent is set only after a file has actually been added to the list.
                if (!AddAttachmentToListOfFilesToCompress(context,filesToCompress, sendableAttachment, attachment)) continue;

                sendableAttachment.WasSent = true;
            }
            return filesToCompress;
        }
        
        private bool OkToSaveAttachmentToFile(SendableAttachment sendableAttachment)
        {
            if (sendableAttachment.IsLinked)
            {
                string msg = "The file '" + sendableAttachment.FileName +
                             "' is linked, you must import the data first before it can be saved.";
                crossCutting.GenerateError(sendableAttachment, _sendType, msg);
                return false;
            }

            // The computed name is stored in the field as well as checked, because later helpers
            // for this attachment read it from there.
            fileNameWithExtension = GetFileNameWithExtension(sendableAttachment);
            if (string.IsNullOrEmpty(fileNameWithExtension))
            {
                crossCutting.GenerateError(sendableAttachment, _sendType,
                    "Attachment cannot be saved, no file type associated with the attachment.");
                return false;
            }
            return true;
        }
        
        private string GetFileNameWithExtension(SendableAttachment sendableAttachment)
        {
            // Characters that are invalid in a file name are replaced with '_'.
            string fileName =FileNameHelper.ReplaceInvalidCharactersInFileName(sendableAttachment.FileName,'_');
            string fileNameWithExtension = FileNameHelper.AppendExtensionIfMissing(fileName, sendableAttachment.FileExtension);
            
            // The built name is kept when it is non-empty. It is also kept when there is no
            // extension to fall back on, in which case the empty result makes the caller reject
            // the attachment. Otherwise a generated name is made from the extension with the
            // "Attachment_" prefix.
            if (!string.IsNullOrEmpty(fileNameWithExtension) || string.IsNullOrEmpty(sendableAttachment.FileExtension))
                return fileNameWithExtension;

            return FileNameHelper.CreateFileNameWithGuid(sendableAttachment.FileExtension, "Attachment_");
        }
        
        private bool AddAttachmentToListOfFilesToCompress(ObjectContext context, IList<ICompressableMemoryFile> filesToCompress, 
            SendableAttachment sendableAttachment, Attachment attachment)
        {
            if (attachment == null)
            {
                crossCutting.GenerateError(sendableAttachment, _sendType, "Unable to access attachment file.");
                return false;
            }
            // A non-null rule measure selects the CDA path. Without one, the attachment takes the
            // generic MakeReady path.
            ListRuleMeasure lrm = GetListRuleMeasure(attachment);
            if (lrm == null)
            {
                var attachmentData = GetAttachmentData(context, sendableAttachment, attachment);
                // GetAttachmentData has already raised the error when it returns null.
                if (attachmentData == null) return false;
                ICompressableMemoryFile attachmentFile = CreateCompressableMemoryFileFromAttachment(attachmentData);
                if (attachmentFile == null) return false;
                filesToCompress.Add(attachmentFile);
                return true;
            }
            return AddCdaTypeAttachment(filesToCompress, sendableAttachment, attachment, lrm);
        }
        
        private bool AddCdaTypeAttachment(IList<ICompressableMemoryFile> filesToCompress, Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.SendableAttachment sendableAttachment,
            Attachment attachment, ListRuleMeasure lrm)
        {
            // CDA contents are read raw and do not pass through MakeReady.
            byte[] byteArrayFormatOfCda = repositories.AttachmentRepository.GetAttachmentContents(attachment);
            if (byteArrayFormatOfCda == null || byteArrayFormatOfCda.Length == 0)
            {
                crossCutting.GenerateError(sendableAttachment, _sendType, "No attachment found.");
                return false;
            }

            var finalCdaContentsString = AddStylesheetHRefToXml(lrm, byteArrayFormatOfCda);
            
            // The name comes from the earlier screening step, while the extension comes from the
            // attachment record.
            var fileName = fileNameWithExtension;
            var fileExtension = attachment.FileExtension;
            ICompressableMemoryFile cdaFile = new CompressableAttachment(fileName, fileExtension, EncodingUtil.StringToBytes(finalCdaContentsString));
            
            filesToCompress.Add(cdaFile);

            //only once per file we need to append the xsl
            if (!lrmDocumentTypeDictionary.ContainsKey(lrm.RuleMeasureUid))
            {
                // The stylesheet file is named after the rule measure, matching the href that
                // AddStylesheetHRefToXml put into the CDA. Recording the measure afterwards lets
                // later CDAs from it reuse this file.
                cdaFile = CreateCdaXslStyleSheet(lrm, lrm.Name);
                filesToCompress.Add(cdaFile);
                lrmDocumentTypeDictionary.Add(lrm.RuleMeasureUid, lrm.Name);
            }
            return true;
        }
        
        private string AddStylesheetHRefToXml(ListRuleMeasure lrm, byte[] bytes)
        {
            var cdaContentsString = EncodingUtil.BytesToString(bytes);
            var filename = CreateFileNameForXsl(lrm);
            string finalCdaContentsString = AddXmlStyleSheetToCda(cdaContentsString, filename);
            return finalCdaContentsString;
        }
        
        private string CreateFileNameForXsl(ListRuleMeasure lrm)
        {
            // For example, a measure named "Quality" gives "Quality.xsl".
            return lrm.Name  +  ".xsl";
        }

        private ListRuleMeasure GetListRuleMeasure(Attachment attachment)
        {
            // The || short-circuits, so CDASection is dereferenced only when CDASectionUid is set.
            // An empty GUID on either field means the attachment is not a CDA.
            if (attachment.CDASectionUid == Guid.Empty || attachment.CDASection.RuleMeasureUid == Guid.Empty)
                return null;

            var lrm = attachment.CDASection.RuleMeasure;
            // A rule measure that is not a CDA document type sends the attachment down the generic
            // path.
            if (lrm == null || !lrm.IsCdaDocumentType()) return null;
            return lrm;
        }
        
        private Tuple<string, string, byte[]> GetAttachmentData(ObjectContext context,
            SendableAttachment sendableAttachment, Attachment attachment)
        {
            var dataContents = repositories.AttachmentRepository.GetAttachmentContents(attachment);
            if (dataContents == null || dataContents.Length == 0)
            {
                crossCutting.GenerateError(sendableAttachment, _sendType, "No attachment found.");
                return null;
            }

            // The current user's full name is passed to MakeReady along with the contents.
            var userDisplayName = PrmApplication.ApplicationContext.CurrentUser.FullName;

            IDisclosableAttachmentOutput output = repositories.AmrService.MakeReady(context,
                sendableAttachment.PatientUid, fileNameWithExtension, dataContents, userDisplayName,
                attachment);
            // The tuple order is name, extension and bytes, which is the order
            // CreateCompressableMemoryFileFromAttachment reads.
            return new Tuple<string, string, byte[]>(output.FileNameWithExtension, output.FileExtension, output.AttachmentBytes);
        }
        
        private ICompressableMemoryFile CreateCompressableMemoryFileFromAttachment(Tuple<string, string, byte[]> attachmentData)
        {
            return new CompressableAttachment(attachmentData.Item1, attachmentData.Item2, attachmentData.Item3);
        }
        
        private string AddXmlStyleSheetToCda(string xml, string href)
        {
            // XDocument.Parse throws XmlException for content that is not well-formed XML. That
            // exception type is not one of those caught in SaveToFile.
            XDocument xDocumentHWhere = XDocument.Parse(xml);
            // For href "Quality.xsl" this yields type='text/xsl' href='Quality.xsl'.
            string type = String.Format("type='text/xsl' href='{0}'", href);

            // Any declaration already in the CDA is replaced with version 1.0 and utf-8 encoding.
            XDeclaration declaration = new XDeclaration("1.0", "utf-8", null);
            xDocumentHWhere.Declaration = declaration;

            // AddFirst makes the stylesheet instruction the first node, ahead of the root element.
            xDocumentHWhere.AddFirst(new XProcessingInstruction("xml-stylesheet", type));

            // XDocument.ToString leaves out the declaration, so the declaration is written first
            // on its own line, followed by the stylesheet instruction and the document.
            return xDocumentHWhere.Declaration + "\n" + xDocumentHWhere.ToString();
        }
        
        /// <summary>
        ///     Create the XSL style sheet document for the CDA rule measure.
        /// </summary>
        private ICompressableMemoryFile CreateCdaXslStyleSheet(ListRuleMeasure lrm, string fileName)
        {
            // The stylesheet text comes from Cat1_XSL. The name is the bare measure name, and
            // "xsl" is passed separately as the extension.
            string xslStyleSheet = lrm.Cat1_XSL;
            return new CompressableAttachment(fileName, "xsl", EncodingUtil.StringToBytes(xslStyleSheet));
        }

        #endregion
    }
}
