/*
 * Runs a linking session on one object context that is created on load and disposed with the
 * control. ShowNextDocument is the centre of the flow: it frees the previous document's lock,
 * picks the oldest eligible unlinked document, locks it, and fills the viewer and the panel. Link,
 * Skip and Reject each end by calling it again. Every lock change and every link is saved at once
 * and followed by an application notification. Skipped and rejected documents are remembered only
 * in memory for the life of the control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
    /// <summary>
    /// Document linking: the unlinked documents of a document linking folder (all folders for
    /// Guid.Empty) are shown one at a time and linked to a patient's chart, skipped or rejected.
    /// The document shown is locked to the user (UnlinkedDocumentLinkingLock) so two users never
    /// link the same one; a lock older than LockExistenceTime minutes is free to take over.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlDocumentLinking : PrmDOUserControl
    {
        /// <summary>
        /// Minutes a document stays locked to the user linking it. The desktop's unlinked document
        /// count (LoadDocumentLinkingDesktop) uses the same limit.
        /// </summary>
        public static int LockExistenceTime = 30;

        /// <summary>
        /// Used both as the control's title and as the caption of its message boxes.
        /// </summary>
        private const string Caption = "Document Linking";

        private readonly Guid documentLinkingFolderTypeUid;
        /// <summary>
        /// Uids left out of FindNextDocument for this session; rejected documents are added too, so
        /// they are not offered again.
        /// </summary>
        private readonly List<Guid> skippedDocuments = new List<Guid>();
        private ObjectContext linkingContext;
        private UnlinkedDocument currentDocument;

        private ControlDocumentLinkingViewer viewer;
        private PrmPanel panelLink;
        private FindTextControl findPatient;
        private FindTextControl findAttachmentType;
        private PrmTextBox textDocumentName;
        private PrmLabel labelDocumentName;
        private PrmLabel labelStatus;
        private PrmButton buttonLink;
        private PrmButton buttonSkip;
        private PrmButton buttonReject;

        /// <summary>
        /// Guid.Empty opens the documents of every folder.
        /// </summary>
        public ControlDocumentLinking() : this(Guid.Empty)
        {
        }

        public ControlDocumentLinking(Guid documentLinkingFolderTypeUid)
        {
            this.documentLinkingFolderTypeUid = documentLinkingFolderTypeUid;
            InitializeComponent();
            Text = Caption;
        }

        /// <summary>
        /// Opens document linking for the folder (Guid.Empty: every folder) on its own thread,
        /// when the user has the "documentlinking" right.
        /// </summary>
        public static void DocumentLinking(Guid documentLinkingFolderTypeUid)
        {
            if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "documentlinking"))
            {
                PrmForm.StartThreadedFormAsync(typeof(ControlDocumentLinking), documentLinkingFolderTypeUid);
            }
        }

        /// <summary>
        /// Each link, skip and reject is saved when it is made, so closing saves nothing more.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Returning true means closing never reports a save failure.
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, no context is created and no document is loaded.
            if (DesignMode)
                return;

            linkingContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            ShowNextDocument();
        }

        protected override void Dispose(bool disposing)
        {
            // The linkingContext check makes this run once; the lock is released before the
            // context is disposed because releasing saves through that context.
            if (disposing && linkingContext != null)
            {
                ReleaseLock();
                linkingContext.Dispose();
                linkingContext = null;
            }
            base.Dispose(disposing);
        }

        #region Linking

        /// <summary>
        /// Releases the document shown and shows the next one not skipped and not locked by
        /// another user.
        /// </summary>
        private void ShowNextDocument()
        {
            // The previous document is freed first, even when no next document is found.
            ReleaseLock();
            currentDocument = FindNextDocument();

            bool found = currentDocument != null;
            buttonLink.Enabled = buttonSkip.Enabled = buttonReject.Enabled = found;
            viewer.Visible = found;
            // The patient selection is cleared for every document, so a patient chosen for one
            // document is never carried over.
            findPatient.LoadData(Guid.Empty);
            if (!found)
            {
                labelStatus.Text = "There are no more unlinked documents to link.";
                textDocumentName.Text = string.Empty;
                return;
            }

            LockDocument(currentDocument);
            Attachment attachment = currentDocument.Attachment;
            // The group's name and type are preferred, and the attachment's own are used when it
            // has no group.
            textDocumentName.Text = attachment.AttachmentGroup != null ? attachment.AttachmentGroup.Name : attachment.Name;
            findAttachmentType.LoadData(attachment.AttachmentGroup != null ? attachment.AttachmentGroup.AttachmentTypeUid : attachment.AttachmentTypeUid);
            labelStatus.Text = attachment.FileName;
            viewer.ViewAttachment(linkingContext, attachment);
        }

        private UnlinkedDocument FindNextDocument()
        {
            IEntityObjectList<UnlinkedDocument> documents = documentLinkingFolderTypeUid == Guid.Empty
                ? new UnlinkedDocumentFactory(linkingContext).Find("Inactive = {0} AND RejectedByUid = NULL", false)
                : new UnlinkedDocumentFactory(linkingContext).Find("Inactive = {0} AND RejectedByUid = NULL AND DocumentLinkingFolderTypeUid = {1}", false, documentLinkingFolderTypeUid);

            // For example, at 10:00 with 30 minutes, a lock started at 09:20 is stale and can be
            // taken over, but one started at 09:45 cannot.
            DateTime lockedSince = DateTime.Now.AddMinutes(-LockExistenceTime);
            Guid userUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            // Documents with no attachment and skipped documents are dropped; unlocked, own-locked
            // and stale-locked ones are eligible, and the oldest LastModifiedDate comes first.
            return documents
                .Where(d => !skippedDocuments.Contains(d.UnlinkedDocumentUid) && d.Attachment != null)
                .Where(d => d.UnlinkedDocumentLinkingLock == null
                            || d.UnlinkedDocumentLinkingLock.UserUid == userUid
                            || d.UnlinkedDocumentLinkingLock.LockDateStart < lockedSince)
                .OrderBy(d => d.LastModifiedDate)
                .FirstOrDefault();
        }

        /// <summary>
        /// Locks the document to the current user, taking over a stale lock of another user.
        /// </summary>
        private void LockDocument(UnlinkedDocument document)
        {
            // An existing lock row, whether the user's own or a stale one of another user, is
            // reused and overwritten, so each document has at most one lock row.
            UnlinkedDocumentLinkingLock documentLock = document.UnlinkedDocumentLinkingLock;
            if (documentLock == null)
            {
                documentLock = linkingContext.CreateObject<UnlinkedDocumentLinkingLock>();
                document.UnlinkedDocumentLinkingLockUid = documentLock.UnlinkedDocumentLinkingLockUid;
            }
            documentLock.UserUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            documentLock.LockDateStart = DateTime.Now;
            // Saved at once so other users' queries see the new lock.
            linkingContext.SaveChanges();
            NotifyUnlinkedDocumentsChanged();
        }

        /// <summary>
        /// Frees the document shown, if this user still holds its lock.
        /// </summary>
        private void ReleaseLock()
        {
            // After a link, the document is deleted and nothing is left to free; the reference is
            // just cleared.
            if (currentDocument == null || currentDocument.RowState == System.Data.DataRowState.Deleted || currentDocument.RowState == System.Data.DataRowState.Detached)
            {
                currentDocument = null;
                return;
            }

            UnlinkedDocumentLinkingLock documentLock = currentDocument.UnlinkedDocumentLinkingLock;
            // If another user took over a stale lock, their lock is left in place.
            if (documentLock != null && documentLock.UserUid == PrmApplication.RuntimeContext.CurrentUserGuid)
            {
                // The document's reference to the lock is cleared before the lock row is deleted.
                currentDocument.UnlinkedDocumentLinkingLockUid = Guid.Empty;
                documentLock.Delete();
                linkingContext.SaveChanges();
                NotifyUnlinkedDocumentsChanged();
            }
            currentDocument = null;
        }

        /// <summary>
        /// Files the document's attachment group in the chosen patient's chart, with the name and
        /// attachment type entered, and takes it off the unlinked list.
        /// </summary>
        private void LinkCurrentDocument()
        {
            // A patient must be chosen; without one, nothing is changed.
            if (findPatient.SelectedGuid == Guid.Empty)
            {
                MessageBox.Show(this, "Please select the patient to link the document to.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                findPatient.Focus();
                return;
            }

            using (new PrmCursor(this))
            {
                AttachmentGroup attachmentGroup = currentDocument.Attachment.AttachmentGroup;
                // A blank name or an empty attachment type keeps the existing value.
                if (!string.IsNullOrEmpty(textDocumentName.Text))
                    attachmentGroup.Name = textDocumentName.Text;
                if (findAttachmentType.SelectedGuid != Guid.Empty)
                {
                    attachmentGroup.AttachmentTypeUid = findAttachmentType.SelectedGuid;
                    currentDocument.Attachment.AttachmentTypeUid = findAttachmentType.SelectedGuid;
                }

                // This row files the group in the patient's chart.
                RelAttachmentGroup relAttachmentGroup = linkingContext.CreateObject<RelAttachmentGroup>();
                relAttachmentGroup.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
                relAttachmentGroup.PersonUid = findPatient.SelectedGuid;

                // The lock is read before the document is deleted; the single SaveChanges then
                // commits the link and both deletions together.
                UnlinkedDocumentLinkingLock documentLock = currentDocument.UnlinkedDocumentLinkingLock;
                currentDocument.Delete();
                if (documentLock != null)
                    documentLock.Delete();
                linkingContext.SaveChanges();
                // Cleared so the ShowNextDocument below has no lock left to free.
                currentDocument = null;
            }

            NotifyUnlinkedDocumentsChanged();
            ShowNextDocument();
        }

        private void NotifyUnlinkedDocumentsChanged()
        {
            // Updates the desktop's "Unlinked Documents" counter.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(UnlinkedDocumentLinkingLock), Guid.Empty);
        }

        #endregion

        #region Event Handlers

        private void buttonLink_Click(object sender, EventArgs e)
        {
            if (currentDocument != null)
                LinkCurrentDocument();
        }

        private void buttonSkip_Click(object sender, EventArgs e)
        {
            if (currentDocument == null)
                return;
            // Skipping saves nothing; the document only leaves this session's list, and its lock
            // is freed by ShowNextDocument.
            skippedDocuments.Add(currentDocument.UnlinkedDocumentUid);
            ShowNextDocument();
        }

        private void buttonReject_Click(object sender, EventArgs e)
        {
            if (currentDocument == null)
                return;
            if (MessageBox.Show(this, "Move this document to the Rejected folder?", Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Taken before ReleaseLock, which sets currentDocument to null.
            Guid attachmentUid = currentDocument.AttachmentUid;
            skippedDocuments.Add(currentDocument.UnlinkedDocumentUid);
            ReleaseLock();
            // The move uses the session's own context.
            new MoveAttachmentToRejected(this, linkingContext, attachmentUid);
            NotifyUnlinkedDocumentsChanged();
            ShowNextDocument();
        }

        #endregion

        /// <summary>
        /// Lays out the panel: the link panel is docked right at a width of 300, and the viewer
        /// fills the rest; the three buttons are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.viewer = new ControlDocumentLinkingViewer();
            this.panelLink = new PrmPanel();
            this.findPatient = new FindTextControl();
            this.findAttachmentType = new FindTextControl();
            this.labelDocumentName = new PrmLabel();
            this.textDocumentName = new PrmTextBox();
            this.labelStatus = new PrmLabel();
            this.buttonLink = new PrmButton();
            this.buttonSkip = new PrmButton();
            this.buttonReject = new PrmButton();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).BeginInit();
            this.panelLink.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Name = "viewer";
            this.viewer.TabIndex = 1;
            // 
            // panelLink
            // 
            this.panelLink.Controls.Add(this.findPatient);
            this.panelLink.Controls.Add(this.findAttachmentType);
            this.panelLink.Controls.Add(this.labelDocumentName);
            this.panelLink.Controls.Add(this.textDocumentName);
            this.panelLink.Controls.Add(this.labelStatus);
            this.panelLink.Controls.Add(this.buttonLink);
            this.panelLink.Controls.Add(this.buttonSkip);
            this.panelLink.Controls.Add(this.buttonReject);
            this.panelLink.Dock = DockStyle.Right;
            this.panelLink.Name = "panelLink";
            this.panelLink.Size = new Size(300, 560);
            this.panelLink.TabIndex = 0;
            // 
            // findPatient
            // 
            this.findPatient.AutoUseParentDataObject = false;
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.LabelPosition = FindControlLabelPosition.LabelTop;
            this.findPatient.LabelText = "Patient";
            this.findPatient.Location = new Point(8, 8);
            this.findPatient.Name = "findPatient";
            this.findPatient.Required = true;
            this.findPatient.Size = new Size(284, 40);
            this.findPatient.TabIndex = 0;
            // 
            // findAttachmentType
            // 
            this.findAttachmentType.AutoUseParentDataObject = false;
            this.findAttachmentType.FindTableName = "ListAttachmentType";
            this.findAttachmentType.LabelPosition = FindControlLabelPosition.LabelTop;
            this.findAttachmentType.LabelText = "Attachment Type";
            this.findAttachmentType.Location = new Point(8, 56);
            this.findAttachmentType.Name = "findAttachmentType";
            this.findAttachmentType.Size = new Size(284, 40);
            this.findAttachmentType.TabIndex = 1;
            // 
            // labelDocumentName
            // 
            this.labelDocumentName.AutoSize = true;
            this.labelDocumentName.Location = new Point(8, 104);
            this.labelDocumentName.Name = "labelDocumentName";
            this.labelDocumentName.Text = "Document Name";
            // 
            // textDocumentName
            // 
            this.textDocumentName.Location = new Point(8, 122);
            this.textDocumentName.Name = "textDocumentName";
            this.textDocumentName.Size = new Size(284, 20);
            this.textDocumentName.TabIndex = 2;
            // 
            // buttonLink
            // 
            this.buttonLink.Location = new Point(8, 156);
            this.buttonLink.Name = "buttonLink";
            this.buttonLink.Size = new Size(88, 26);
            this.buttonLink.TabIndex = 3;
            this.buttonLink.Text = "&Link";
            this.buttonLink.Click += new EventHandler(this.buttonLink_Click);
            // 
            // buttonSkip
            // 
            this.buttonSkip.Location = new Point(106, 156);
            this.buttonSkip.Name = "buttonSkip";
            this.buttonSkip.Size = new Size(88, 26);
            this.buttonSkip.TabIndex = 4;
            this.buttonSkip.Text = "&Skip";
            this.buttonSkip.Click += new EventHandler(this.buttonSkip_Click);
            // 
            // buttonReject
            // 
            this.buttonReject.Location = new Point(204, 156);
            this.buttonReject.Name = "buttonReject";
            this.buttonReject.Size = new Size(88, 26);
            this.buttonReject.TabIndex = 5;
            this.buttonReject.Text = "&Reject";
            this.buttonReject.Click += new EventHandler(this.buttonReject_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new Point(8, 192);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(284, 40);
            // 
            // ControlDocumentLinking
            // 
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.panelLink);
            this.Name = "ControlDocumentLinking";
            this.Size = new Size(1000, 560);
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).EndInit();
            this.panelLink.ResumeLayout(false);
            this.panelLink.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
