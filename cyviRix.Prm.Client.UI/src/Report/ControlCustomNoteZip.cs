/*
 * Dialog content that asks for a folder to write a zip file into and a password for it. LoadData
 * fills the folder from the property or from the user's saved setting. The browse button and
 * leaving the folder box keep outputFolderName in step with the text, and typing in the password
 * box enables the host's OK button once the password reaches MIN_PASSWORD_LENGTH characters.
 * SaveData checks both values before handing on to the base save.
 */
using System;
using System.IO;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Report
{
    public partial class ControlCustomNoteZip : PrmDOUserControl
    {
        private const int MIN_PASSWORD_LENGTH = 8;
        private string outputFolderName = "";

        public ControlCustomNoteZip()
        {
            InitializeComponent();
        }

        public string OutputFolderName
        {
            get { return outputFolderName; }
            set { outputFolderName = value; }
        }

        public string Password
        {
            get { return this.passwordTextBox.Text; }
        }

        public override bool OKButtonInitEnabled
        {
            get { return false; }
        }

        public override void LoadData()
        {
            base.LoadData();

            // A folder set through OutputFolderName before loading wins over the saved user
            // setting.
            if (string.IsNullOrEmpty(outputFolderName))
            {
                outputFolderName =
                    PrmApplication.ApplicationContext.CurrentUser.GetSetting("ControlCustomNoteZip", "OutputFolder");
            }
            this.zipFolderTextBox.Text = outputFolderName;

            // A folder that is already known marks the control modified, so a prefilled folder
            // counts as a change.
            if (!string.IsNullOrEmpty(outputFolderName))
                this.Modified = true;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (Directory.Exists(this.zipFolderTextBox.Text))
            {
                // The folder is stored as the user's setting before the password is checked, so it
                // is kept even when the password check below then fails.
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("ControlCustomNoteZip", "OutputFolder",
                    this.zipFolderTextBox.Text);
            }
            else
            {
                MessageBox.Show(this, "Zip File Location doesn't exist", "Zip File Location Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (Password.Length < MIN_PASSWORD_LENGTH)
            {
                MessageBox.Show(this, "The entered password does not meet length requirements. Please try again.",
                    "Password Length Invalid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                if (!string.IsNullOrEmpty(outputFolderName))
                {
                    fbd.SelectedPath = outputFolderName;
                }

                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    this.zipFolderTextBox.Text = fbd.SelectedPath;
                    this.Modified = true;
                    outputFolderName = fbd.SelectedPath;
                }
            }
        }

        private void zipFolderTextBox_Leave(object sender, EventArgs e)
        {
            // Clearing the box does not clear outputFolderName, so the last non-empty folder still
            // seeds the browse dialog.
            if (!string.IsNullOrEmpty(this.zipFolderTextBox.Text))
            {
                outputFolderName = this.zipFolderTextBox.Text;
            }
        }

        private void passwordTextBox_TextChanged(object sender, EventArgs e)
        {
            // OK starts disabled through OKButtonInitEnabled. For example, a 7-character password
            // leaves it disabled, and typing the 8th character enables it.
            if (this.ParentFormEdit != null)
                this.ParentFormEdit.OKButton.Enabled = this.passwordTextBox.Text.Length >= MIN_PASSWORD_LENGTH;
        }
    }
}
