/*
 * Lets the user pick EDI input either as individual files, which also need a partner and a message
 * type from two lookups, or as a folder, which disables those lookups. The button handlers record
 * the mode and enable the host form's OK button only when CheckOKToImport passes. LoadData must
 * run before any handler fires, because the handlers use parentForm.
 */
#region

using System;
using System.Linq;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

#endregion

namespace cyviRix.Prm.Client.UI.EDI
{
    public partial class ControlSelectFiles : PrmDOUserControl
    {
        private FormEdit parentForm;
        public ControlSelectFiles()
        {
            InitializeComponent();
            IsFileList = true;
            findPartner.SelectionChanged += findPartner_SelectionChanged;
            findPartner.EnabledChanged += findPartner_EnabledChanged;
            findPartnerMessage.SelectionChanged += findPartnerMessage_SelectionChanged;
            buttonGetFiles.Click += buttonGetFiles_Click;
            buttonGetFolders.Click += buttonGetFolders_Click;
        }

        #region Methods

        public override void LoadData()
        {
            base.LoadData();
            parentForm = (FormEdit)ParentForm;
            textBoxFiles.CausesValidation = false;
        }

        public bool IsFileList { get; private set; }

        public Guid PartnerUid
        {
            get { return findPartner.SelectedGuid; }
        }

        public string MessageType { get { return findPartnerMessage.SelectedName; } }

        public bool ImportingFolders { get; private set; }

        public bool ViewImportLog { get { return this.checkBoxViewImportLog.Checked; } }

        #endregion Methods

        #region Event Handlers

        /// <summary>
        /// In folder mode this returns a one-element array holding the chosen folder path;
        /// otherwise it returns every name from the multiselect file dialog.
        /// </summary>
        public String[] GetFiles()
        {
            if (!IsFileList)
            {
                return new string[] { folderBrowser.SelectedPath };
            }
            else
            {
                return fileBrowser.FileNames;
            }
        }
        private void findPartner_SelectionChanged(object sender, EventArgs e)
        {
            bool loadDefault = findPartner.SelectedGuid.Equals(Guid.Empty);
            // Passes the selected partner into the message-type lookup's context under
            // IntegrationPartnerUid, the column that lookup filters on. The last argument is true
            // only when no partner is selected.
            findPartnerMessage.ControlContext.Add("IntegrationPartnerUid", findPartner.SelectedGuid, true, loadDefault);
            findPartnerMessage.Clear();
            findPartnerMessage.Enabled = findPartner.SelectedGuid != Guid.Empty;
            // Clearing the message type leaves nothing to import by files, so OK stays off until a
            // message type is picked again.
            parentForm.OKButton.Enabled = false;
        }

        private void findPartner_EnabledChanged(object sender, EventArgs e)
        {
            // When the lookup becomes enabled again with a partner still selected, the partner
            // logic is re-run so the message-type lookup is refreshed and re-enabled.
            if (findPartner.Enabled && findPartner.SelectedGuid != Guid.Empty)
            {
                findPartner_SelectionChanged(sender, e);
            }
        }

        private void findPartnerMessage_SelectionChanged(object sender, EventArgs e)
        {
            parentForm.OKButton.Enabled = CheckOKToImport();
        }

        private void buttonGetFiles_Click(object sender, EventArgs e)
        {
            ((PrmButton)parentForm.OKButton).ToolTipText = "Click to import by files";
            findPartner.Enabled = true;

            FormEdit parentLG = (FormEdit)ParentDOForm;

            string temp = string.Empty;

            fileBrowser.Filter = "All files (*.*)|*.*";

            var dialogResult = fileBrowser.ShowDialog(this);
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                foreach (String file in fileBrowser.FileNames)
                {
                    // Each path is followed by a newline, so picking a.edi and b.edi shows them on
                    // two lines with a trailing line break.
                    temp = temp + file + System.Environment.NewLine;
                }

                textBoxFiles.Text = temp;
            }

            // This is set even when the dialog is cancelled, so a click alone switches to files
            // mode.
            IsFileList = true;
            parentLG.OKButton.Enabled = CheckOKToImport();
        }

        private void buttonGetFolders_Click(object sender, EventArgs e)
        {
            ((PrmButton)parentForm.OKButton).ToolTipText = "Click to import by directory";
            findPartner.Clear();
            findPartner.Enabled = false;
            findPartner.Clear();
            findPartnerMessage.Enabled = false;
            FormEdit parentLG = (FormEdit)ParentDOForm;
            var dialogResult = folderBrowser.ShowDialog(this);
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                textBoxFiles.Text = folderBrowser.SelectedPath;
            }

            IsFileList = false;
            parentLG.OKButton.Enabled = CheckOKToImport();
        }
        #endregion Event Handlers
        private bool CheckOKToImport()
        {
            // Folder mode is inferred from the partner lookup being disabled, which in this
            // control only Select Folders does. For example, if a folder was chosen and Select
            // Files is then clicked, this becomes false even though SelectedPath is still set, and
            // the files test decides.
            ImportingFolders = !findPartner.Enabled && !string.IsNullOrEmpty(folderBrowser.SelectedPath);
            bool byFiles = findPartner.SelectedGuid != Guid.Empty && findPartnerMessage.SelectedGuid != Guid.Empty &&
                 fileBrowser.FileNames.Count() > 0;
            return ImportingFolders || byFiles;
        }
    }
}
