/*
 * A test panel, hosted in FormAsync, that drives an eMEDIX client endpoint. It lists portal
 * directory entries, uploads a local file, views, copies or archives a listed file, and requests
 * or archives responses. Each button handler reads its input from the controls, either the
 * file-name box or the ID text of the selected row, and passes it to a matching public Process*
 * method. That method calls _emedixClientEndpoint with _connectionMode and writes the outcome to
 * listViewResponses, the fileText box or a message box. OnLoad resolves the endpoint from the
 * dependency service, so calls made after load use that instance. Every Process* method except
 * ProcessUploadButton catches all exceptions itself; for upload, upload_Click does the catching.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using cyviRix.FrameworkBO.TransactionPortal;
using Neo.Core;


using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Financials.Interfaces;

namespace cyviRix.Prm.Client.UI.ERA
{
    /// <summary>
    /// Test control hosted by FormAsync. The first list column (item.Text) holds the file ID, which
    /// the view, copy and archive actions send to the portal. Each Process* method is public and
    /// takes the action directly. Those with hideMessage can run without any dialog appearing.
    /// </summary>
    public class EmedixMainForm : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, IControlAsyncView
    {
        /// <summary>
        /// The parameterless constructor leaves this null until ShowEmedixMainForm or OnLoad
        /// assigns it.
        /// </summary>
        IEmedixClientEndpoint _emedixClientEndpoint;
        /// <summary>
        /// Passed unchanged to every endpoint call. Its IsStatement and IsClaim flags also decide
        /// which directory listing ProcessResponseButton requests.
        /// </summary>
        EmedixTransactionPortalConnectionMode _connectionMode;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button response;
        private System.Windows.Forms.Button selectFile;
        private System.Windows.Forms.TextBox fileName;
        private System.Windows.Forms.Button upload;
        private System.Windows.Forms.TextBox fileText;
        private System.Windows.Forms.Button archive;
        private System.Windows.Forms.Label lblSelectedFile;
        private System.Windows.Forms.ListView listViewResponses;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnCopyClipboard;
        private System.Windows.Forms.Button btnRequestResponses;
        private System.Windows.Forms.Button btnArchiveResponses;

        /// <summary>
        /// Leaves both fields unset. ShowEmedixMainForm assigns them through form.MainControl after
        /// the control is built.
        /// </summary>
        public EmedixMainForm()
        {
            InitializeComponent();
        }

        public EmedixMainForm(IEmedixClientEndpoint emedixClientEndpoint, EmedixTransactionPortalConnectionMode connectionMode)
        {
            InitializeComponent();
            _emedixClientEndpoint = emedixClientEndpoint;
            _connectionMode = connectionMode;
        }
        
        /// <summary>
        /// Both fields are set before ShowDialog, because OnLoad runs during ShowDialog. OnLoad
        /// then replaces the endpoint with the one from the dependency service, so only the
        /// connection mode passed here stays in effect.
        /// </summary>
        public static void ShowEmedixMainForm(IEmedixClientEndpoint emedixClientEndpoint, EmedixTransactionPortalConnectionMode connectionMode)
        {
            // The using block disposes the form after the modal dialog closes.
            using (var form = new FormAsync<EmedixMainForm>())
            {
                form.MainControl._emedixClientEndpoint = emedixClientEndpoint;
                form.MainControl._connectionMode = connectionMode;
                form.ShowDialog();
            }           
        }

        /// <summary>
        /// File.ReadAllBytes throws on an empty, missing or unreadable path, e.g. when Upload is
        /// clicked before a file is selected.
        /// </summary>
        public byte[] LoadTestFile(string fileText)
        {
            byte[] content = System.IO.File.ReadAllBytes(fileText);
            return content;
        }

        private void response_Click(object sender, EventArgs e)
        {
            ProcessResponseButton();
        }
        /// <summary>
        /// The list is cleared first, so rows from an earlier call never remain, whatever the
        /// outcome.
        /// </summary>
        public void ProcessResponseButton()
        {
            listViewResponses.Items.Clear();
            
            try
            {                
                // Only the return type is set on the request.
                var request = new RequestDirectoryListRequest
                {
                    TransactionPortalReturnType = TransactionPortalReturnTypeEnum.Xml,
                };
                // Statement mode wins when both flags are set. When neither is set, the result is
                // null and is reported below.
                var result = _connectionMode.IsStatement
                    ? _emedixClientEndpoint.RequestDirectoryStatementList(_connectionMode, request)
                    : _connectionMode.IsClaim
                        ? _emedixClientEndpoint.RequestDirectoryList(_connectionMode, request)
                        : default(RequestDirectoryListResponse);

                // The message box is the only feedback here, because the list was already cleared.
                if (result == null)
                {
                    MessageBox.Show("There's a problem with the selection criteria!", "Ask Alex what's happening.", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    return;
                }

                if (!result.Success)
                {                    
                    // The list sorts descending by ID text, so this row and the message row below
                    // appear in the order their first-column text gives, not in insertion order.
                    listViewResponses.Items.Add(new ListViewItem(new string[] { "???", "Directory list failure", "01/01/0001", "???" }));
                    // Adding a plain string fills only the first (ID) column, so the portal
                    // message appears under ID.
                    listViewResponses.Items.Add(result.Message);
                    return;
                }

                // A null list shows a dialog. An empty list passes this check and adds no rows.
                var rsps = result.DirectoryListResponses;
                if (rsps == null) 
                {
                    MessageBox.Show("No Responses");
                    return;
                }
                // Columns are ID, Name, Date, Type, matching the header order. Sorting is
                // Descending, so rows are ordered by ID text, not by the order the portal returned
                // them.
                foreach (var rsp in rsps)
                {
                    listViewResponses.Items.Add(new ListViewItem(new string[] { rsp.FileID, rsp.FileName, rsp.FileDate, rsp.FileType }));
                }
            }
            catch (Exception e)
            {
                // Any exception leaves the list empty and shows nothing.
                var ex = e.Message;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This overwrites any endpoint given to the constructor or to ShowEmedixMainForm.
            _emedixClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmedixClientEndpoint>();
        }

        /// <summary>
        /// Returns an empty string when the dialog is cancelled. FilterIndex is 1-based, so 2
        /// preselects "All files".
        /// </summary>
        public string GetFile()
        {
            string fileText = string.Empty;

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                // RestoreDirectory sets the process working directory back after the dialog
                // closes, so the folder the user browsed to does not become the base for relative
                // paths.
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                   fileText = openFileDialog.FileName;
                }
            }

            return fileText;
        }

        /// <summary>
        /// Cancelling the dialog replaces any earlier path in the box with an empty string.
        /// </summary>
        private void selectFile_Click(object sender, EventArgs e)
        {
            string fileName = GetFile();
            this.fileName.Text = fileName;
        }

        private void upload_Click(object sender, EventArgs e)
        {
            try
            {
                // LoadTestFile is passed as the loader, so read errors and endpoint errors both
                // end in this catch, which shows the exception text under the caption "Upload".
                ProcessUploadButton(fileName.Text, LoadTestFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Upload");
            }
        }
        /// <summary>
        /// Taking the loader as a parameter lets a caller supply bytes without reading the disk.
        /// Only the bytes are sent, not the file name. If SendFile throws, the list keeps its
        /// previous rows, because it is cleared only after the call returns.
        /// </summary>
        public void ProcessUploadButton(string fileText, Func<string, byte[]> loadTestFile)
        {
            // If the loader throws, no request is built and the list keeps its earlier rows.
            byte[] content = loadTestFile.Invoke(fileText);

            var sendRequest = new SendFileRequest
            {
                Attachment = content,
            };
            var sendResponse = _emedixClientEndpoint.SendFile(_connectionMode, sendRequest);
            listViewResponses.Items.Clear();
            // The message fills only the ID column. Under the descending sort, its text decides
            // whether it lands above or below the status row added next.
            listViewResponses.Items.Add(sendResponse.Message);

            if (sendResponse.Success)
            {
                // On success the ID column shows "---" and on failure "???". The date is fixed
                // text, not a real date.
                listViewResponses.Items.Add(new ListViewItem(new string[] { "---", "Directory List Success", "01/01/0001", "???" }));
            }
            else
            {
                listViewResponses.Items.Add(new ListViewItem(new string[] { "???", "Directory list Failure", "01/01/0001", "???" }));
            }
        }

        /// <summary>
        /// Wired to button1, labelled "View File". MultiSelect is off, so SelectedItems[0] is the
        /// only selected row, and its Text is the first column, the file ID.
        /// </summary>
        private void ViewFile_Click(object sender, EventArgs e)
        {
            if (listViewResponses.SelectedItems.Count == 0)
            {
                MessageBox.Show("Invalid Selection", "Invalid Selection");
                return;
            }
            ListViewItem item = listViewResponses.SelectedItems[0];

            string itemText = item.Text;
            ProcessViewFileButton(itemText);
        }
        /// <summary>
        /// When Success is false, the portal message is shown in place of the content. hideMessage
        /// suppresses only the dialog in the catch.
        /// </summary>
        public void ProcessViewFileButton(string fileId, bool hideMessage = false)
        {
            try
            {
                var request = new RequestFileRequest
                {
                    FileId = fileId,
                };
                // A null result throws on result.Success and ends in the catch.
                var result = _emedixClientEndpoint.RequestFile(_connectionMode, request);

                string fileText = "";
                if (result.Success)
                {
                    // Content is decoded as UTF-8. Null content on success ends in the catch and
                    // shows "Invalid Selection".
                    fileText = System.Text.Encoding.UTF8.GetString(result.FileContent, 0, result.FileContent.Length);
                }
                else
                {
                    fileText = result.Message;
                }

                // Assigned last, so an exception anywhere above leaves the text box unchanged.
                this.fileText.Text = fileText;
            }
            catch
            {
                if (!hideMessage)
                {
                    MessageBox.Show("Invalid Selection", "Invalid Selection");
                }
            }
        }

        private void archive_Click(object sender, EventArgs e)
        {
            ProcessArchiveButton();   
        }
        /// <summary>
        /// Does nothing without a selection. The archive result is not shown and the list is not
        /// refreshed, so the row stays until the next listing.
        /// </summary>
        public void ProcessArchiveButton()
        {
            //Archive
            if (listViewResponses.SelectedItems.Count == 0)
            {
                return;
            }
            // MultiSelect is off, so index 0 is the only selected row.
            ListViewItem item = listViewResponses.SelectedItems[0];
            try
            {
                var archiveRequest = new ArchiveFileRequest
                {
                    FileId = item.Text,
                };
                // Exceptions are caught below without a dialog, so a failed archive looks the same
                // on screen as a successful one.
                var archiveResponse = _emedixClientEndpoint.ArchiveFile(_connectionMode, archiveRequest);
            }
            catch (Exception e)
            {
                var ex = e.Message;
            }
        }


        #region IControlAsyncView Members


        /// <summary>
        /// Nothing is loaded from the server; initObject stays null.
        /// </summary>
        public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject)
        {
            initObject = null;
            return true;
        }

        public void AttachControlsToForm(IPrmForm parentForm) { }

        public void GetCaption(out string formName, out string context)
        {
            formName = "eMEDIX Service Settings";
            context = null;
        }

        public bool FormSizable { get { return true; } }

        public string FormSwitchName
        {
            get { return null; }
        }

        /// <summary>
        /// Raised only from InitUI.
        /// </summary>
        public event EventHandler CaptionChanged;

        /// <summary>
        /// Raised with a null sender, and only when a handler is attached.
        /// </summary>
        public void InitUI(ObjectContext objectContext, object initObject)
        {
            if (this.CaptionChanged != null)
            {
                this.CaptionChanged(null, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// Makes the same selection check and reads the ID the same way as ViewFile_Click, then
        /// copies the content as well as showing it.
        /// </summary>
        private void btnCopyClipboard_Click(object sender, EventArgs e)
        {
            if (listViewResponses.SelectedItems.Count == 0)
            {
                MessageBox.Show("Invalid Selection", "Invalid Selection");
                return;
            }
            ListViewItem item = listViewResponses.SelectedItems[0];

            string itemText = item.Text;
            ProcessCopyClipboard(itemText);
        }
        /// <summary>
        /// Unlike view, this ignores Success and decodes FileContent directly. Clipboard.SetText
        /// throws on an empty string, so an empty file shows "Invalid Selection" after the text box
        /// has been filled.
        /// </summary>
        public void ProcessCopyClipboard(string fileId, bool hideMessage = false)
        {
            try
            {
                var request = new RequestFileRequest
                {
                    FileId = fileId,
                };
                var result = _emedixClientEndpoint.RequestFile(_connectionMode, request);

                // A response with null FileContent, for example a failure, throws here and shows
                // "Invalid Selection" unless hideMessage is set.
                string fileText = System.Text.Encoding.UTF8.GetString(result.FileContent, 0, result.FileContent.Length);                

                this.fileText.Text = fileText;

                // Clipboard access requires an STA thread. Called from another thread, this throws
                // and ends in the catch.
                Clipboard.SetText(fileText);

            }
            catch
            {
                if (!hideMessage)
                {
                    MessageBox.Show("Invalid Selection", "Invalid Selection");
                }
            }
        }

        private void btnRequestResponses_Click(object sender, EventArgs e)
        {
            ProcessRequestResponses();
        }
        /// <summary>
        /// Any non-empty Message stops processing before Responses is read. Only the count is
        /// shown; the responses are not listed.
        /// </summary>
        public void ProcessRequestResponses(bool hideMessage = false)
        {
            try
            {
                // The request is sent with no properties set.
                var request = new RequestResponseRequest
                {
                };
                // A null result throws when result.Message is read and ends in the catch.
                var result = _emedixClientEndpoint.RequestResponses(_connectionMode, request);

                if (!string.IsNullOrEmpty(result.Message))
                {
                    if (!hideMessage)
                    {
                        MessageBox.Show(result.Message);
                    }

                    return;
                }

                if (result.Responses == null)
                {
                    if (!hideMessage)
                    {
                        MessageBox.Show("No Responses");
                    }

                    return;
                }

                var Responses = result.Responses;

                if (!hideMessage)
                {
                    // For example, a list holding 3 items shows "Got 3 Responses".
                    MessageBox.Show($"Got {Responses.Count} Responses");
                }

            }
            catch
            {
                if (!hideMessage)
                {
                    MessageBox.Show("Invalid Selection", "Invalid Selection");
                }
            }
        }

        private void btnArchiveResponses_Click(object sender, EventArgs e)
        {
            ProcessArchiveResponses();
        }
        
        /// <summary>
        /// Checks Message before Success, giving four outcomes in this order: an exception shows
        /// "Invalid Selection", a non-empty Message shows "Failed: " plus the message, Success
        /// false shows "Failed", and anything else shows "Success". hideMessage silences all four.
        /// </summary>
        public void ProcessArchiveResponses(bool hideMessage = false)
        {
            try
            {
                // Always archives response 1310, whatever is selected in the list.
                var request = new EmedixArchiveResponseRequest
                {
                    ResponseId = 1310,
                };
                var result = _emedixClientEndpoint.ArchiveResponse(_connectionMode, request);

                // A non-empty Message is reported as failure even when Success is true.
                if (!string.IsNullOrEmpty(result.Message))
                {
                    if (!hideMessage)
                    {
                        MessageBox.Show("Failed: " + result.Message);
                    }

                    return;
                }                

                if (!result.Success)
                {
                    if (!hideMessage)
                    {
                        MessageBox.Show("Failed");
                    }

                    return;
                }
                if (!hideMessage)
                {
                    MessageBox.Show("Success");
                }
            }
            catch
            {
                if (!hideMessage)
                {
                    MessageBox.Show("Invalid Selection", "Invalid Selection");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The list columns are added in the order ID, Name, Date, Type, which is the order the
        /// Process* methods fill them in. The Name header is a local variable, not a field.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.response = new System.Windows.Forms.Button();
            this.selectFile = new System.Windows.Forms.Button();
            this.fileName = new System.Windows.Forms.TextBox();
            this.upload = new System.Windows.Forms.Button();
            this.fileText = new System.Windows.Forms.TextBox();
            this.archive = new System.Windows.Forms.Button();
            this.lblSelectedFile = new System.Windows.Forms.Label();
            this.listViewResponses = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnCopyClipboard = new System.Windows.Forms.Button();
            this.btnRequestResponses = new System.Windows.Forms.Button();
            this.btnArchiveResponses = new System.Windows.Forms.Button();
            System.Windows.Forms.ColumnHeader columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Name";
            columnHeader1.Width = 425;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(51, 816);
            this.button1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(171, 48);
            this.button1.TabIndex = 0;
            this.button1.Text = "View File";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.ViewFile_Click);
            // 
            // response
            // 
            this.response.Location = new System.Drawing.Point(51, 219);
            this.response.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.response.Name = "response";
            this.response.Size = new System.Drawing.Size(171, 48);
            this.response.TabIndex = 4;
            this.response.Text = "Responses";
            this.response.UseVisualStyleBackColor = true;
            this.response.Click += new System.EventHandler(this.response_Click);
            // 
            // selectFile
            // 
            this.selectFile.Location = new System.Drawing.Point(51, 141);
            this.selectFile.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.selectFile.Name = "selectFile";
            this.selectFile.Size = new System.Drawing.Size(171, 48);
            this.selectFile.TabIndex = 5;
            this.selectFile.Text = "Select File";
            this.selectFile.UseVisualStyleBackColor = true;
            this.selectFile.Click += new System.EventHandler(this.selectFile_Click);
            // 
            // fileName
            // 
            this.fileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileName.Location = new System.Drawing.Point(51, 79);
            this.fileName.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fileName.Name = "fileName";
            this.fileName.Size = new System.Drawing.Size(1063, 38);
            this.fileName.TabIndex = 6;
            // 
            // upload
            // 
            this.upload.Location = new System.Drawing.Point(261, 141);
            this.upload.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.upload.Name = "upload";
            this.upload.Size = new System.Drawing.Size(171, 48);
            this.upload.TabIndex = 7;
            this.upload.Text = "Upload";
            this.upload.UseVisualStyleBackColor = true;
            this.upload.Click += new System.EventHandler(this.upload_Click);
            // 
            // fileText
            // 
            this.fileText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileText.Location = new System.Drawing.Point(51, 901);
            this.fileText.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fileText.Multiline = true;
            this.fileText.Name = "fileText";
            this.fileText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.fileText.ShortcutsEnabled = false;
            this.fileText.Size = new System.Drawing.Size(1543, 684);
            this.fileText.TabIndex = 8;
            // 
            // archive
            // 
            this.archive.Location = new System.Drawing.Point(261, 219);
            this.archive.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.archive.Name = "archive";
            this.archive.Size = new System.Drawing.Size(171, 48);
            this.archive.TabIndex = 10;
            this.archive.Text = "Archive";
            this.archive.UseVisualStyleBackColor = true;
            this.archive.Click += new System.EventHandler(this.archive_Click);
            // 
            // lblSelectedFile
            // 
            this.lblSelectedFile.AutoSize = true;
            this.lblSelectedFile.Location = new System.Drawing.Point(43, 27);
            this.lblSelectedFile.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.lblSelectedFile.Name = "lblSelectedFile";
            this.lblSelectedFile.Size = new System.Drawing.Size(181, 32);
            this.lblSelectedFile.TabIndex = 11;
            this.lblSelectedFile.Text = "Selected File";
            // 
            // listViewResponses
            // 
            this.listViewResponses.AllowColumnReorder = true;
            this.listViewResponses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewResponses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewResponses.FullRowSelect = true;
            this.listViewResponses.GridLines = true;
            this.listViewResponses.HideSelection = false;
            this.listViewResponses.Location = new System.Drawing.Point(51, 281);
            this.listViewResponses.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.listViewResponses.MultiSelect = false;
            this.listViewResponses.Name = "listViewResponses";
            this.listViewResponses.Size = new System.Drawing.Size(1543, 500);
            this.listViewResponses.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listViewResponses.TabIndex = 12;
            this.listViewResponses.UseCompatibleStateImageBehavior = false;
            this.listViewResponses.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ID";
            this.columnHeader4.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Date";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Type";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 40;
            // 
            // btnCopyClipboard
            // 
            this.btnCopyClipboard.Location = new System.Drawing.Point(261, 816);
            this.btnCopyClipboard.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btnCopyClipboard.Name = "btnCopyClipboard";
            this.btnCopyClipboard.Size = new System.Drawing.Size(259, 48);
            this.btnCopyClipboard.TabIndex = 13;
            this.btnCopyClipboard.Text = "Copy Clipboard";
            this.btnCopyClipboard.UseVisualStyleBackColor = true;
            this.btnCopyClipboard.Click += new System.EventHandler(this.btnCopyClipboard_Click);
            // 
            // btnRequestResponses
            // 
            this.btnRequestResponses.Location = new System.Drawing.Point(1020, 212);
            this.btnRequestResponses.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btnRequestResponses.Name = "btnRequestResponses";
            this.btnRequestResponses.Size = new System.Drawing.Size(171, 48);
            this.btnRequestResponses.TabIndex = 14;
            this.btnRequestResponses.Text = "RR";
            this.btnRequestResponses.UseVisualStyleBackColor = true;
            this.btnRequestResponses.Click += new System.EventHandler(this.btnRequestResponses_Click);
            // 
            // btnArchiveResponses
            // 
            this.btnArchiveResponses.Location = new System.Drawing.Point(1237, 212);
            this.btnArchiveResponses.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btnArchiveResponses.Name = "btnArchiveResponses";
            this.btnArchiveResponses.Size = new System.Drawing.Size(171, 48);
            this.btnArchiveResponses.TabIndex = 15;
            this.btnArchiveResponses.Text = "AR";
            this.btnArchiveResponses.UseVisualStyleBackColor = true;
            this.btnArchiveResponses.Click += new System.EventHandler(this.btnArchiveResponses_Click);
            // 
            // EmedixMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnArchiveResponses);
            this.Controls.Add(this.btnRequestResponses);
            this.Controls.Add(this.btnCopyClipboard);
            this.Controls.Add(this.listViewResponses);
            this.Controls.Add(this.lblSelectedFile);
            this.Controls.Add(this.archive);
            this.Controls.Add(this.fileText);
            this.Controls.Add(this.upload);
            this.Controls.Add(this.fileName);
            this.Controls.Add(this.selectFile);
            this.Controls.Add(this.response);
            this.Controls.Add(this.button1);
            this.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.Name = "EmedixMainForm";
            this.Size = new System.Drawing.Size(1645, 1598);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
