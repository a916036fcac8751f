/*
 * Wizard page that edits where the client deployment manifest lives and how clients install from
 * it. OnLoad fills the path and override URL boxes from stored settings, and shows the advanced
 * group only in advanced mode. The browse button fills the path box from a file dialog.
 * ValidatePage writes the three install flags, the path and the URL back under the same keys that
 * OnLoad reads. It then accepts the page only if the path names an existing file, and asks for
 * confirmation when that file is local and no override URL is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Deployment.Application;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace InstallationManager
{
    /// <summary>
    /// Collects the deployment manifest location, an optional override URL and the client install
    /// options, and saves them as settings.
    /// </summary>
    public class WizardPageSignManifest : Wizard.WizardPage
    {
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose skips it and only
        /// runs the base disposal.
        /// </summary>
        private IContainer components;
        private Label labelUNCPath;
        private TextBox TextBoxUNCPath;
        private Button btnBrowse;
        private CheckBox CheckBoxSingleInstance;

        private GroupBox GroupBoxAdvanced;
        private TextBox TextBoxURL;
        private Label labelURL;
        private CheckBox CheckBoxLocalInstall;
        private CheckBox CheckBoxForceUpdate;

        public WizardPageSignManifest()
        {
            InitializeComponent();
        }

        public override void OnLoad()
        {
            base.OnLoad();

            //Override the base values with the settings values
            TextBoxUNCPath.Text = string.IsNullOrEmpty(apps.GetSettingByKey("DeploymentManifestPath")) ? "" : apps.GetSettingByKey("DeploymentManifestPath");
            // A URL equal to the manifest path was saved from an empty override, so show it as empty.
            TextBoxURL.Text = string.IsNullOrEmpty(apps.GetSettingByKey("DeploymentManifestURL")) || apps.GetSettingByKey("DeploymentManifestURL") == apps.GetSettingByKey("DeploymentManifestPath") ? "" : apps.GetSettingByKey("DeploymentManifestURL");

            //Show advanced mode options
            GroupBoxAdvanced.Visible = AdvancedMode;
        }

        public override bool ValidatePage()
        {
            // These boxes are hidden, so they normally save "True" from their designer defaults.
            apps.SetSettingByKey("ClientInstallSingleInstance", CheckBoxSingleInstance.Checked.ToString());
            apps.SetSettingByKey("ClientInstallLocal", CheckBoxLocalInstall.Checked.ToString());
            apps.SetSettingByKey("ClientInstallForceUpdate", CheckBoxForceUpdate.Checked.ToString());


            // Settings are written before the checks below, so they persist even when the page is
            // rejected.
            apps.SetSettingByKey("DeploymentManifestPath", TextBoxUNCPath.Text);
            // An empty override falls back to the manifest path, so the URL setting matches the
            // path.
            if (!string.IsNullOrEmpty(TextBoxURL.Text))
            {
                apps.SetSettingByKey("DeploymentManifestURL", TextBoxURL.Text);
            }
            else
            {
                apps.SetSettingByKey("DeploymentManifestURL", TextBoxUNCPath.Text);
            }


            // The same prompt is shown both for an empty path and for a path with no file behind
            // it.
            string message = "Please select the Prm.Client.exe.application file.";
            string path = TextBoxUNCPath.Text;

            if (!string.IsNullOrEmpty(path))
            {

                // File.Exists returns false for a directory or an unreachable path, so those cases
                // fall through to the rejection below.
                if (File.Exists(path))
                {
                    // A path starting with two backslashes, or any override URL, is accepted
                    // without asking. A local path needs the user's confirmation.
                    if (path.StartsWith("\\\\") || !string.IsNullOrEmpty(TextBoxURL.Text))
                    {
                        // Only this branch updates the action list and status text; the
                        // confirmed-local branch below returns true without them.
                        SetActionList(true);
                        SetStatusText("Dralano client location selected.", true);
                        return true;
                    }
                    // Example: C:\Apps\Prm.Client.exe.application with an empty override reaches
                    // here; OK returns true and Cancel returns false.
                    return ShowMessageBox("The file you have selected is not in a UNC Path\nand will not be accessible to anyone on the Network.\nPress OK to use this file.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK;

                }

                // This path is reached when a path was entered but no file exists there.
                ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                return false;
            }

            // Reached when the path box is empty.
            ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            return false;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog oFile = new OpenFileDialog())
            {
                oFile.RestoreDirectory = true;
                // Browsing only yields existing files. Typed paths are checked in ValidatePage.
                oFile.CheckFileExists = true;
                oFile.Multiselect = false;
                // Cancelling the dialog leaves the path box unchanged.
                if (oFile.ShowDialog() == DialogResult.OK)
                {
                    // The dialog does not check that the chosen file is on a UNC path;
                    // ValidatePage makes that check.
                    TextBoxUNCPath.Text = oFile.FileName;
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

        /// <summary>
        /// Designer layout. The inherited ButtonNext is only repositioned here. The three install
        /// check boxes are created checked and hidden inside the advanced group. Each SetChildIndex
        /// call moves its control to the front, so the last one, btnBrowse, ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            labelUNCPath = new Label();
            TextBoxUNCPath = new TextBox();
            btnBrowse = new Button();
            CheckBoxSingleInstance = new CheckBox();
            GroupBoxAdvanced = new GroupBox();
            CheckBoxForceUpdate = new CheckBox();
            CheckBoxLocalInstall = new CheckBox();
            TextBoxURL = new TextBox();
            labelURL = new Label();
            GroupBoxAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonNext
            // 
            ButtonNext.Location = new Point(19, 508);
            ButtonNext.Margin = new Padding(4, 3, 4, 3);
            ButtonNext.Size = new Size(82, 30);
            // 
            // labelUNCPath
            // 
            labelUNCPath.AutoSize = true;
            labelUNCPath.Location = new Point(20, 18);
            labelUNCPath.Margin = new Padding(4, 0, 4, 0);
            labelUNCPath.Name = "labelUNCPath";
            labelUNCPath.Size = new Size(225, 15);
            labelUNCPath.TabIndex = 24;
            labelUNCPath.Text = "UNC Path for Client application manifest";
            // 
            // TextBoxUNCPath
            // 
            TextBoxUNCPath.Location = new Point(23, 50);
            TextBoxUNCPath.Margin = new Padding(4, 3, 4, 3);
            TextBoxUNCPath.Name = "TextBoxUNCPath";
            TextBoxUNCPath.Size = new Size(622, 21);
            TextBoxUNCPath.TabIndex = 25;
            // 
            // btnBrowse
            // 
            btnBrowse.Location = new Point(653, 50);
            btnBrowse.Margin = new Padding(4, 3, 4, 3);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new Size(28, 27);
            btnBrowse.TabIndex = 26;
            btnBrowse.Text = "...";
            btnBrowse.UseVisualStyleBackColor = true;
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            // 
            // CheckBoxSingleInstance
            // 
            CheckBoxSingleInstance.AutoSize = true;
            CheckBoxSingleInstance.Checked = true;
            CheckBoxSingleInstance.CheckState = CheckState.Checked;
            CheckBoxSingleInstance.Location = new Point(7, 76);
            CheckBoxSingleInstance.Margin = new Padding(4, 3, 4, 3);
            CheckBoxSingleInstance.Name = "CheckBoxSingleInstance";
            CheckBoxSingleInstance.Size = new Size(415, 19);
            CheckBoxSingleInstance.TabIndex = 27;
            CheckBoxSingleInstance.Text = "Client install is version independent - uncheck for version specific install.";
            CheckBoxSingleInstance.UseVisualStyleBackColor = true;
            CheckBoxSingleInstance.Visible = false;
            // 
            // GroupBoxAdvanced
            // 
            GroupBoxAdvanced.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            GroupBoxAdvanced.Controls.Add(CheckBoxForceUpdate);
            GroupBoxAdvanced.Controls.Add(CheckBoxLocalInstall);
            GroupBoxAdvanced.Controls.Add(TextBoxURL);
            GroupBoxAdvanced.Controls.Add(labelURL);
            GroupBoxAdvanced.Controls.Add(CheckBoxSingleInstance);
            GroupBoxAdvanced.Location = new Point(23, 150);
            GroupBoxAdvanced.Margin = new Padding(4, 3, 4, 3);
            GroupBoxAdvanced.Name = "GroupBoxAdvanced";
            GroupBoxAdvanced.Padding = new Padding(4, 3, 4, 3);
            GroupBoxAdvanced.Size = new Size(658, 186);
            GroupBoxAdvanced.TabIndex = 28;
            GroupBoxAdvanced.TabStop = false;
            GroupBoxAdvanced.Text = "Advanced Options";
            // 
            // CheckBoxForceUpdate
            // 
            CheckBoxForceUpdate.AutoSize = true;
            CheckBoxForceUpdate.Checked = true;
            CheckBoxForceUpdate.CheckState = CheckState.Checked;
            CheckBoxForceUpdate.Location = new Point(7, 129);
            CheckBoxForceUpdate.Margin = new Padding(4, 3, 4, 3);
            CheckBoxForceUpdate.Name = "CheckBoxForceUpdate";
            CheckBoxForceUpdate.Size = new Size(380, 19);
            CheckBoxForceUpdate.TabIndex = 32;
            CheckBoxForceUpdate.Text = "Client update is required - uncheck to allow clients to skip update.";
            CheckBoxForceUpdate.UseVisualStyleBackColor = true;
            CheckBoxForceUpdate.Visible = false;
            // 
            // CheckBoxLocalInstall
            // 
            CheckBoxLocalInstall.AutoSize = true;
            CheckBoxLocalInstall.Checked = true;
            CheckBoxLocalInstall.CheckState = CheckState.Checked;
            CheckBoxLocalInstall.Location = new Point(7, 103);
            CheckBoxLocalInstall.Margin = new Padding(4, 3, 4, 3);
            CheckBoxLocalInstall.Name = "CheckBoxLocalInstall";
            CheckBoxLocalInstall.Size = new Size(358, 19);
            CheckBoxLocalInstall.TabIndex = 31;
            CheckBoxLocalInstall.Text = "Client will be installed locally - uncheck to run from UNC path.";
            CheckBoxLocalInstall.UseVisualStyleBackColor = true;
            CheckBoxLocalInstall.Visible = false;
            // 
            // TextBoxURL
            // 
            TextBoxURL.Location = new Point(7, 46);
            TextBoxURL.Margin = new Padding(4, 3, 4, 3);
            TextBoxURL.Name = "TextBoxURL";
            TextBoxURL.Size = new Size(460, 21);
            TextBoxURL.TabIndex = 29;
            // 
            // labelURL
            // 
            labelURL.AutoSize = true;
            labelURL.Location = new Point(7, 28);
            labelURL.Margin = new Padding(4, 0, 4, 0);
            labelURL.Name = "labelURL";
            labelURL.Size = new Size(211, 15);
            labelURL.TabIndex = 30;
            labelURL.Text = "Override URL for application manifest";
            // 
            // WizardPageSignManifest
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.InactiveBorder;
            this.Controls.Add(btnBrowse);
            this.Controls.Add(TextBoxUNCPath);
            this.Controls.Add(labelUNCPath);
            this.Controls.Add(GroupBoxAdvanced);
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = "WizardPageSignManifest";
            this.Padding = new Padding(19, 18, 19, 18);
            this.Size = new Size(875, 565);
            this.Controls.SetChildIndex(ButtonNext, 0);
            this.Controls.SetChildIndex(GroupBoxAdvanced, 0);
            this.Controls.SetChildIndex(labelUNCPath, 0);
            this.Controls.SetChildIndex(TextBoxUNCPath, 0);
            this.Controls.SetChildIndex(btnBrowse, 0);
            GroupBoxAdvanced.ResumeLayout(false);
            GroupBoxAdvanced.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
