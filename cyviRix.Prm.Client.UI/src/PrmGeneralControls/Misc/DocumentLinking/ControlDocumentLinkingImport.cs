/*
 * Lets the user either import the files of a source folder into a chosen document-linking folder,
 * or hand that folder to a bulk-attachment control that integrates its files; the OK click
 * branches on the radio pair. On load the control hooks into the host form's accept and cancel
 * buttons and its FormClosing event. The cancelClose flag keeps the form open while an import
 * runs, and during that time Cancel becomes a Stop request made through importFiles.StopImport.
 * Progress events from the importer drive the bar and label, and the last source and destination
 * folders are kept in user settings. MoveAttachmentToRejected sends attachments to the Rejected
 * folder through a server call, or builds a copy of one there as a new unlinked document.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using cyviRix.FrameworkBO.Util.DocumentLinking;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Neo;
using System.IO;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
    [DesignTimeVisible(false)] // Hide from toolbox
    public partial class ControlDocumentLinkingImport : PrmDOUserControl, IControlAsyncEdit, IControlAsyncView, IControlView
    {
        /// <summary>
        /// While true, ParentForm_FormClosing cancels every attempt to close the host form.
        /// ImportFiles sets it to true only for the time an import is running.
        /// </summary>
        private bool cancelClose = false;

        /// <summary>
        /// The host form's accept and cancel buttons, picked up in OnLoad. ImportFiles hides OK and
        /// relabels Cancel while an import runs.
        /// </summary>
        private Button buttonOk = null;
        private Button buttonCancel = null;

        /// <summary>
        /// Set only while ImportFiles is inside ImportDocuments. buttonCancel_Click uses null
        /// versus non-null to choose between requesting a stop and closing the form.
        /// </summary>
        private ImportDocumentsForLinking importFiles;

        public ControlDocumentLinkingImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entry point. The control opens in a threaded form only if the current user passes the
        /// "documentlinking" access check; otherwise the call does nothing.
        /// </summary>
        public static void ImportFilesForDocumentLinking()
        {
            if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "documentlinking"))
            {
                PrmForm.StartThreadedFormAsync(typeof(ControlDocumentLinkingImport));
            }
        }

        #region IControlAsync Members

        /// <summary>
        /// Nothing goes through the async save path. All work is started from the OK button
        /// handler.
        /// </summary>
        public bool SaveDataToAppServer(ObjectContext objectContext)
        {
            return true;
        }

        public bool ValidateData(out string message)
        {
            message = null;
            return false;
        }

        public bool FormSizable
        {
            get { return false; }
        }

        public string FormSwitchName
        {
            get { return "ImportFilesForDocumentLinking"; }
        }

        public void GetCaption(out string formName, out string context)
        {
            formName = "Import Files for Document Linking";
            context = string.Empty;
        }

        public void InitUI(ObjectContext objectContext, object initObject)
        {
        }

        /// <summary>
        /// No server data is loaded; the control itself is returned as the init object.
        /// </summary>
        public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject)
        {
            initObject = this;
            return true;
        }

        #endregion

        #region IControlView Members

        public void AttachControlsToForm(IPrmForm parentForm)
        {
        }

        public event EventHandler CaptionChanged;

        protected void OnCaptionChanged()
        {
            if (this.CaptionChanged != null) { this.CaptionChanged(this, EventArgs.Empty); }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, or with no host form, no buttons are wired and no settings are
            // read.
            if ((!DesignMode) && ParentForm != null)
            {
                // The handlers are attached here rather than in the designer because the buttons
                // belong to the host form, not to this control.
                buttonOk = this.ParentForm.AcceptButton as Button;
                buttonCancel = (this.ParentForm as Form).CancelButton as Button;
                buttonOk.Click += new EventHandler(buttonOk_Click);
                buttonCancel.Click += new EventHandler(buttonCancel_Click);
                (this.ParentForm as Form).FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
                // The source folder default shares the "ScanDoc" setting that ImportFiles writes
                // after a confirmed import.
                textSourcmeltaLia.Text = PrmApplication.ApplicationContext.CurrentUser.GetSetting<string>("ScanDoc", "DefaultDirectoryName", "");
                // Guid.Empty means no destination has been saved, so the find control is left
                // empty.
                Guid documentLinkFolderGuid = PrmApplication.ApplicationContext.CurrentUser.GetSetting<Guid>("ImportDocLinking", "DocumentLinkFolderUid", Guid.Empty);
                if (documentLinkFolderGuid != Guid.Empty)
                {
                    findLinkFolderType.LoadData(documentLinkFolderGuid);
                }
            }
        }

        private void findLinkFolderType_SelectionChanged(object sender, EventArgs e)
        {
            // Rejects a pick of the Ignore or Rejected folder as soon as it is made.
            // CannotImportToFolder has already shown the warning, so the only step left here is
            // clearing the choice.
            if (CannotImportToFolder())
            {
                findLinkFolderType.Clear();
            }
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = cancelClose;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // During an import this button reads "Stop". It only sets the importer's StopImport
            // flag and leaves the form open; ImportFiles reads that flag back after
            // ImportDocuments returns.
            if (importFiles != null)
            {
                importFiles.StopImport = true;
            }
            else
            {
                cancelClose = false;
                this.ParentForm.Close();
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The radio pair selects the mode: ImportFiles for the import option, AutoIntegrate
            // for every other state.
            if (radioButtonImportDoc.Checked)
            {
                ImportFiles();
            }
            else
            {
                AutoIntegrate();
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textSourcmeltaLia.Text = folderBrowserDialog1.SelectedPath.ToString();
            }
        }

        private void importFiles_UpdateProgress(object sender, EventUpdateProgressArgs e)
        {
            // Maximum is set before Value because a ProgressBar rejects a Value above its Maximum.
            // Example: 40 files with 12 done shows "12 of 40 files imported". DoEvents pumps
            // pending window messages so that a Stop click can reach buttonCancel_Click while
            // ImportDocuments is still running inside the OK handler.
            progressImportBar.Maximum = e.TotalFilesToImport;
            progressImportBar.Value = e.NumberOfFilesImported;
            progressImportBar.Update();
            labelProgress.Text = e.NumberOfFilesImported + " of " + e.TotalFilesToImport + " files imported";
            labelProgress.Update();
            Application.DoEvents();
        }

        private void radioButtonImportDoc_CheckedChanged(object sender, EventArgs e)
        {
            SetupEnables();
        }

        private void radioButtonAutoIntegrate_CheckedChanged(object sender, EventArgs e)
        {
            SetupEnables();
        }

        // True means import into folder is NOT allowed
        private bool CannotImportToFolder()
        {
            // Returns true, after showing a warning, only when the selected destination is the
            // Ignore or Rejected system folder. For any other guid, including Guid.Empty, errMsg
            // stays empty and the method returns false.
            string errMsg = string.Empty;
            if (findLinkFolderType.SelectedGuid == SystemGuid.DocumentLinkingIgnormeltaLia)
            {
                errMsg = "Ignore";
            }
            else if (findLinkFolderType.SelectedGuid == SystemGuid.DocumentLinkingRejectedFolder)
            {
                errMsg = "Rejected";
            }
            if (!string.IsNullOrEmpty(errMsg))
            {
                errMsg = "Documents cannot be imported into the " + errMsg + " folder.";
                MessageBox.Show(this, errMsg, "Cannot import into this folder", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            return false;
        }

        private void SetupEnables()
        {
            // The destination, continue option and progress display apply only to import mode. The
            // source box and Browse are not touched here, so they stay enabled in both modes.
            findLinkFolderType.Enabled = radioButtonImportDoc.Checked;
            chkBoxContinue.Enabled = radioButtonImportDoc.Checked;
            labelProgress.Enabled = radioButtonImportDoc.Checked;
            progressImportBar.Enabled = radioButtonImportDoc.Checked;
        }

        private void AutoIntegrate()
        {
            // Runs the same source checks and large-count prompt as the import path. No
            // destination folder is needed in this mode.
            if (!GoodDirectoryName(textSourcmeltaLia.Text))
            {
                return;
            }
            using (ControlBulkImportAttachment importControl = new ControlBulkImportAttachment())
            {
                importControl.ImportPath = textSourcmeltaLia.Text;
                // The bulk control runs in Move mode on the chosen source path.
                importControl.ImportBulkAttachmentMode = ImportBulkAttachmentModes.Move;
                using (FormClose frm = new FormClose("Automatically Integrate from Folder", importControl, true))
                {
                    frm.MinimizeBox = false;
                    frm.ShowInTaskbar = true;
                    importControl.Dock = DockStyle.Fill;
                    // The dialog is modal. The host form closes after it returns, whatever
                    // happened inside it.
                    frm.ShowDialog(this);
                }
            }
            cancelClose = false;
            this.ParentForm.Close();
        }

        /// <summary>
        /// Returns false, after a message, when the name is empty, the directory is missing, or the
        /// user declines the large-count prompt. As a side effect it resets labelProgress to the
        /// file count.
        /// </summary>
        private bool GoodDirectoryName(string directoryName)
        {
            // Check the directory to import from
            if (string.IsNullOrEmpty(directoryName))
            {
                MessageBox.Show(this, "Missing required field \"" + labelSourcmeltaLia.Text + "\".", "Document Linking", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (!Directory.Exists(directoryName))
            {
                MessageBox.Show(this, "\"" + directoryName + "\" directory does not exist.", "Document Linking", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            int fileCount = 0;
            try
            {
                // Only top-level files are counted, since GetFiles is called without a search
                // option. Any error while reading the folder counts as 0 files, and 0 is below the
                // default threshold.
                fileCount = Directory.GetFiles(directoryName).Length;
            }
            catch
            {
                fileCount = 0;
            }
            labelProgress.Text = "0 of " + fileCount + " files imported";
            labelProgress.Update();

            // Get the "Warning" number
            int warningNumber = 100;
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListProductParameterFactory listProductParameterFactory = new ListProductParameterFactory(context);
                ListProductParameter listProductParameter = listProductParameterFactory.FindObject(SystemGuid.ProductParameter_DocumentLinkingWarningNumber);
                if (listProductParameter != null && !listProductParameter.IsDBNullValue("IntegerValue"))
                {
                    warningNumber = listProductParameter.IntegerValue;
                }
            }

            // Check the file count to see whether we should continue with import of this many
            if (fileCount >= warningNumber)
            {
                string warningMessage = "Warning: You are about to import " + fileCount + " files for document linking.\r\n\r\nDo you wish to continue importing?";
                if (MessageBox.Show(this, warningMessage, "Importing Documents", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }

        private void ImportFiles()
        {
            // The checks run in this order: banned destination, then source folder, then missing
            // destination. cancelClose is cleared first so that an earlier state cannot block a
            // close while validation fails.
            if (CannotImportToFolder())
            {
                return;
            }
            cancelClose = false;
            string directoryName = textSourcmeltaLia.Text;
            if (!GoodDirectoryName(directoryName))
            {
                return;
            }

            // Get the folder to import into
            if (findLinkFolderType.SelectedGuid == Guid.Empty)
            {
                MessageBox.Show(this, "Missing required field \"" + findLinkFolderType.LabelText + "\".", "Document Linking", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Confirmed import - Start
            cancelClose = true;

            // Save the directory name
            PrmApplication.ApplicationContext.CurrentUser.SetSetting("ScanDoc", "DefaultDirectoryName", directoryName, false);
            PrmApplication.ApplicationContext.CurrentUser.SetSetting("ImportDocLinking", "DocumentLinkFolderUid", findLinkFolderType.SelectedGuid, false);

            bool stopImport = false;
            // While the import runs, the inputs are locked, OK is hidden and Cancel reads "Stop".
            // Afterwards Cancel reads "Close" and OK stays hidden.
            using (PrmCursor cursor = new PrmCursor(this))
            {
                groupDocumentImportFiles.Enabled = false;
                buttonOk.Visible = false;
                buttonCancel.Text = "Stop";
                importFiles = new ImportDocumentsForLinking(PrmApplication.RuntimeContext, directoryName, findLinkFolderType.SelectedGuid);
                importFiles.UpdateProgress += new EventHandler<EventUpdateProgressArgs>(importFiles_UpdateProgress);
                // This call is synchronous. Progress arrives through importFiles_UpdateProgress,
                // and any Stop request arrives through buttonCancel_Click.
                importFiles.ImportDocuments();
                stopImport = importFiles.StopImport;
                string oversizedFileMsg = importFiles.OversizedFileMsg;
                // Clearing the field switches buttonCancel_Click back from stopping to closing.
                importFiles = null;
                groupDocumentImportFiles.Enabled = true;
                buttonCancel.Text = "Close";
                if(!string.IsNullOrEmpty(oversizedFileMsg))
                {
                    MessageBox.Show(this, oversizedFileMsg, "Documents Not Imported", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            cancelClose = false;

            // Continue document linking?
            if (chkBoxContinue.Checked && !stopImport)
            {
                ControlDocumentLinking.DocumentLinking(findLinkFolderType.SelectedGuid);
                this.ParentForm.Close();
            }
            // Update the "Unlinked Documents" counter.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(UnlinkedDocumentLinkingLock), Guid.Empty);
        }
    }

    /// <summary>
    /// Move attachment to "Rejected" attachment folder
    /// </summary>
    public class MoveAttachmentToRejected
    {
        /// <summary>
        /// The reason string starts empty and carries back whatever text the server call writes
        /// into it. The other constructor treats a non-empty reason as a failure message.
        /// </summary>
        public MoveAttachmentToRejected(ObjectContext objectContext, Guid attachmentUid, out string reason)
        {
            reason = "";
            MoveAttachmentToRejectedServer.MoveAttachmentToRejected(objectContext, 
                                                                    PrmApplication.RuntimeContext.CurrentUserGuid, 
                                                                    attachmentUid, ref reason);
        }

        /// <summary>
        /// Looks up the attachment, then rejects the first attachment found with the same
        /// AttachmentGroupUid, which need not be the uid passed in. Any reason is shown in a
        /// message box. If the attachment or its group finds nothing, nothing happens.
        /// </summary>
        public MoveAttachmentToRejected(Control owner, ObjectContext objectContext, Guid attachmentUid)
        {
            string reason = "";
            string errorMsg = "";
            AttachmentFactory attachmentFactory = new AttachmentFactory(objectContext);
            Attachment attachment = attachmentFactory.FindObject(attachmentUid);
            if (attachment == null)
            {
                return;
            }
            AttachmentFactory tempAttachmentFactory = new AttachmentFactory(objectContext);
            IEntityObjectList<Attachment> tempAttachmentList = tempAttachmentFactory.Find("AttachmentGroupUid = {0}", attachment.AttachmentGroupUid);
            if (tempAttachmentList != null && tempAttachmentList.Count > 0)
            {
                new MoveAttachmentToRejected(objectContext, tempAttachmentList[0].AttachmentUid, out reason);
                if (!string.IsNullOrEmpty(reason))
                {
                    if (!string.IsNullOrEmpty(errorMsg))
                    {
                        errorMsg += "; " + reason;
                    }
                    else
                    {
                        errorMsg = reason;
                    }
                }
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    MessageBox.Show(owner, errorMsg, "Cannot Reject Attachment", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Builds a new Attachment from every mapped column except the identity, group, note,
        /// consent-form and status columns listed below; those keep the new object's own values. It
        /// then adds a RawAttachment under the new uid and an UnlinkedDocument in the Rejected
        /// folder, with the current user as rejector and an empty message uid.
        /// </summary>
        public static void CloneAttachmentToRejectedFolder(Attachment attachment)
        {
            Attachment tempAttachment = new AttachmentFactory(attachment.Context).CreateObject();
            AttachmentMap map = new AttachmentMap();
            foreach (string column in map.Columns)
            {
                #region Filters
                switch (column)
                {
                    case "AttachmentUid":
                    case "AttachmentGroupUid":
                    case "GraphicNoteUid":
                    case "ConsentFormUid":
                    case "StrikeOutNotes":
                    case "ConsentFormHash":
                    case "ConsentFormSignature":
                    case "ConsentFormSignatureHash":
                    case "Inactive":
                    case "Received":
                    case "StrikeOut":
                        continue;
                }
                #endregion
                tempAttachment.SetProperty(column, attachment.GetProperty(column));
            }
            // The raw data is created after the attachment so that the new AttachmentUid already
            // exists to link to; the source row's own AttachmentUid is skipped so it does not
            // overwrite that link.
            RawAttachment tempRawAttachment = new RawAttachmentFactory(attachment.Context).CreateObject();
            tempRawAttachment.AttachmentUid = tempAttachment.AttachmentUid;
            RawAttachmentMap rawAttachmentMap = new RawAttachmentMap();
            foreach (string column in rawAttachmentMap.Columns)
            {
                if (column == "AttachmentUid")
                {
                    continue;
                }
                tempRawAttachment.SetProperty(column, attachment.RawAttachment.GetProperty(column));
            }
            UnlinkedDocumentFactory tempUnlinkedDocumentFactory = new UnlinkedDocumentFactory(attachment.Context);
            UnlinkedDocument tempUnlinkedDocument = tempUnlinkedDocumentFactory.CreateObject();
            tempUnlinkedDocument.AttachmentUid = tempAttachment.AttachmentUid;
            tempUnlinkedDocument.DocumentLinkingFolderTypeUid = SystemGuid.DocumentLinkingRejectedFolder;
            tempUnlinkedDocument.RejectedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            tempUnlinkedDocument.MessageUid = Guid.Empty;
        }
    }
}
