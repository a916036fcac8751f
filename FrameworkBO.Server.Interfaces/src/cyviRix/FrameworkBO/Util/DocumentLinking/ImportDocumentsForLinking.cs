/*
 * Moves each file directly in one folder into the database as an unlinked document of one document
 * linking folder, then deletes the file. ImportDocuments lists the folder once, skips files too
 * large for an int size, and hands each other file to ImportDocument, which stores it through its
 * own object context and save. The progress event and the counters are updated only after a file
 * is saved and deleted. StopImport is read between files, so the file in progress always finishes.
 */
using System;
using System.IO;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.DocumentLinking
{
    /// <summary>
    /// Imports the files of a folder (not its subfolders) as unlinked documents of a document linking
    /// folder, one attachment per file, each saved on its own; an imported file is removed from the folder.
    /// </summary>
    public class ImportDocumentsForLinking
    {
        /// <summary>
        /// Supplies a new object context for each file.
        /// </summary>
        private readonly IDBContext dbContext;
        private readonly string directoryName;
        private readonly Guid documentLinkingFolderTypeUid;

        public ImportDocumentsForLinking(IDBContext dbContext, string directoryName, Guid documentLinkingFolderTypeUid)
        {
            this.dbContext = dbContext;
            this.directoryName = directoryName;
            this.documentLinkingFolderTypeUid = documentLinkingFolderTypeUid;
        }

        /// <summary>Imports into the database of the client's server.</summary>
        public ImportDocumentsForLinking(cyviRix.Framework.Context.IClientRuntimeContext runtimeContext, string directoryName, Guid documentLinkingFolderTypeUid)
            : this(runtimeContext.Server.PrmDatabase, directoryName, documentLinkingFolderTypeUid)
        {
        }

        public event EventHandler<EventUpdateProgressArgs> UpdateProgress;

        /// <summary>Set to stop the import before the next file.</summary>
        public bool StopImport { get; set; }

        /// <summary>The files left in the folder because they are too large to store.</summary>
        public string OversizedFileMsg { get; private set; }

        public int NumberOfFilesImported { get; private set; }

        public void ImportDocuments()
        {
            // The listing is taken once, so files added to the folder during the import are not
            // picked up.
            string[] files = Directory.GetFiles(directoryName);
            for (int i = 0; i < files.Length && !StopImport; i++)
            {
                // AttachmentContentSize is an int
                if (new FileInfo(files[i]).Length > int.MaxValue)
                {
                    // The first oversized file adds the heading line, and each one after it adds
                    // one more line with its path.
                    OversizedFileMsg = (OversizedFileMsg == null ? "The following files are too large to import:" : OversizedFileMsg) + Environment.NewLine + files[i];
                    continue;
                }
                // The file is deleted only after its save, so if the import throws, the file stays
                // in the folder and the loop ends there.
                ImportDocument(files[i]);
                File.Delete(files[i]);
                NumberOfFilesImported++;
                // Reports the position in the listing rather than the count: with five files where
                // the second is oversized, the third file reports 3 of 5 while
                // NumberOfFilesImported is 2.
                UpdateProgress?.Invoke(this, new EventUpdateProgressArgs { NumberOfFilesImported = i + 1, TotalFilesToImport = files.Length });
            }
        }

        private void ImportDocument(string filePath)
        {
            // Each file gets its own context, so one failed save does not undo files already
            // imported.
            using (ObjectContext objectContext = dbContext.GetObjectContext("ImportDocumentsForLinking", true))
            {
                AttachmentGroup attachmentGroup = objectContext.CreateObject<AttachmentGroup>();
                attachmentGroup.Name = Path.GetFileName(filePath);

                Attachment attachment = objectContext.CreateObject<Attachment>();
                byte[] content = File.ReadAllBytes(filePath);
                // The attachment joins the group through the group's uid as it was created.
                attachment.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
                // Path.GetExtension keeps the dot, so "scan.pdf" gives ".pdf"; a name with no
                // extension gives an empty type.
                attachment.AttachmentContentType = Path.GetExtension(filePath);
                attachment.FileName = Path.GetFileName(filePath);
                attachment.Name = Path.GetFileNameWithoutExtension(filePath);
                attachment.AttachmentContentSize = content.Length;
                attachment.RawAttachment.AttachmentContent = content;

                UnlinkedDocument unlinkedDocument = new UnlinkedDocumentFactory(objectContext).CreateObject();
                unlinkedDocument.AttachmentUid = attachment.AttachmentUid;
                unlinkedDocument.DocumentLinkingFolderTypeUid = documentLinkingFolderTypeUid;
                unlinkedDocument.MessageUid = Guid.Empty;

                // The group, attachment and unlinked document are written in this single save.
                objectContext.SaveChanges(true);
            }
        }
    }
}
